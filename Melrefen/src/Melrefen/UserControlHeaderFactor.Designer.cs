using DevExpress.Utils;

namespace Melrefen
{
    partial class UserControlHeaderFactor
    {
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar1;
        public DevExpress.XtraBars.BarButtonItem barButtonAddNewFactor;
        public DevExpress.XtraBars.BarButtonItem barButtonEditFactor;
        public DevExpress.XtraBars.BarButtonItem barButtonAddGood;
        public DevExpress.XtraBars.BarButtonItem barButtonEditGood;
        public DevExpress.XtraBars.BarButtonItem barButtonShowStock;
        public DevExpress.XtraBars.BarButtonItem barButtonAddPerson;
        public DevExpress.XtraBars.BarButtonItem barButtonEditPerson;
        public DevExpress.XtraBars.BarButtonItem barButtonShortcutKeysHelp;
        public DevExpress.XtraBars.BarButtonItem barButtonShowLastPrices;
        public DevExpress.XtraBars.BarSubItem barSubReports;
        public DevExpress.XtraBars.BarButtonItem barButtonPersonFile;
        public DevExpress.XtraBars.BarButtonItem barButtonGoodFile;
        public DevExpress.XtraBars.BarSubItem barSubItem5;
        public DevExpress.XtraBars.BarButtonItem barButtonItem34;
        public DevExpress.XtraBars.BarButtonItem barButtonItem35;
        public DevExpress.XtraBars.BarButtonItem barButtonItem36;
        public DevExpress.XtraBars.BarButtonItem barButtonItem37;
        public DevExpress.XtraBars.BarButtonItem barButtonItem38;
        public DevExpress.XtraBars.BarSubItem barSubItem6;
        public DevExpress.XtraBars.BarButtonItem barButtonItem39;
        public DevExpress.XtraBars.BarButtonItem barButtonItem40;
        public DevExpress.XtraBars.BarButtonItem barButtonOpenFactors;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlHeaderFactor));
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonAddNewFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAddGood = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditGood = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowStock = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAddPerson = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditPerson = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowLastPrices = new DevExpress.XtraBars.BarButtonItem();
            this.barSubReports = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPersonFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGoodFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpenFactors = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShortcutKeysHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager2
            // 
            this.barManager2.AllowCustomization = false;
            this.barManager2.AllowItemAnimatedHighlighting = false;
            this.barManager2.AllowMdiChildButtons = false;
            this.barManager2.AllowMoveBarOnToolbar = false;
            this.barManager2.AllowQuickCustomization = false;
            this.barManager2.AllowShowToolbarsPopup = false;
            this.barManager2.AutoSaveInRegistry = true;
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonAddNewFactor,
            this.barButtonEditFactor,
            this.barButtonAddGood,
            this.barButtonEditGood,
            this.barButtonShowStock,
            this.barButtonAddPerson,
            this.barButtonEditPerson,
            this.barButtonShortcutKeysHelp,
            this.barButtonShowLastPrices,
            this.barButtonOpenFactors,
            this.barButtonItem31,
            this.barSubReports,
            this.barButtonPersonFile,
            this.barButtonGoodFile,
            this.barSubItem5,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barButtonItem38,
            this.barSubItem6,
            this.barButtonItem39,
            this.barButtonItem40});
            this.barManager2.MaxItemId = 23;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddNewFactor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditFactor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddGood),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditGood),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowStock),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddPerson),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditPerson),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowLastPrices),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPersonFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGoodFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpenFactors),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShortcutKeysHelp)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.Text = "Tools";
            // 
            // barButtonAddNewFactor
            // 
            this.barButtonAddNewFactor.Caption = "فاکتور جدید";
            this.barButtonAddNewFactor.Id = 0;
            this.barButtonAddNewFactor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonAddNewFactor.ImageOptions.SvgImage")));
            this.barButtonAddNewFactor.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonAddNewFactor.Name = "barButtonAddNewFactor";
            // 
            // barButtonEditFactor
            // 
            this.barButtonEditFactor.Caption = "ویرایش فاکتورها";
            this.barButtonEditFactor.Id = 1;
            this.barButtonEditFactor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonEditFactor.ImageOptions.SvgImage")));
            this.barButtonEditFactor.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonEditFactor.Name = "barButtonEditFactor";
            // 
            // barButtonAddGood
            // 
            this.barButtonAddGood.Caption = "افزودن کالا/خدمات جدید";
            this.barButtonAddGood.Id = 2;
            this.barButtonAddGood.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonAddGood.ImageOptions.SvgImage")));
            this.barButtonAddGood.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonAddGood.Name = "barButtonAddGood";
            // 
            // barButtonEditGood
            // 
            this.barButtonEditGood.Caption = "ویرایش کالا/خدمات انتخاب شده";
            this.barButtonEditGood.Id = 3;
            this.barButtonEditGood.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonEditGood.ImageOptions.SvgImage")));
            this.barButtonEditGood.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonEditGood.Name = "barButtonEditGood";
            // 
            // barButtonShowStock
            // 
            this.barButtonShowStock.Caption = "نمایش موجودی کالاهای انتخاب شده";
            this.barButtonShowStock.Id = 4;
            this.barButtonShowStock.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonShowStock.ImageOptions.SvgImage")));
            this.barButtonShowStock.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonShowStock.Name = "barButtonShowStock";
            // 
            // barButtonAddPerson
            // 
            this.barButtonAddPerson.Caption = "افزودن شخص جدید";
            this.barButtonAddPerson.Id = 5;
            this.barButtonAddPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonAddPerson.ImageOptions.SvgImage")));
            this.barButtonAddPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonAddPerson.Name = "barButtonAddPerson";
            // 
            // barButtonEditPerson
            // 
            this.barButtonEditPerson.Caption = "ویرایش شخص انتخاب شده";
            this.barButtonEditPerson.Id = 6;
            this.barButtonEditPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonEditPerson.ImageOptions.SvgImage")));
            this.barButtonEditPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonEditPerson.Name = "barButtonEditPerson";
            // 
            // barButtonShowLastPrices
            // 
            this.barButtonShowLastPrices.Caption = "مشاهده ده قیمت اخر کالا و مشتری انتخاب شده";
            this.barButtonShowLastPrices.Id = 8;
            this.barButtonShowLastPrices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonShowLastPrices.ImageOptions.SvgImage")));
            this.barButtonShowLastPrices.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonShowLastPrices.Name = "barButtonShowLastPrices";
            // 
            // barSubReports
            // 
            this.barSubReports.Caption = "گزارشات";
            this.barSubReports.Id = 11;
            this.barSubReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubReports.ImageOptions.SvgImage")));
            this.barSubReports.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barSubReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6)});
            this.barSubReports.Name = "barSubReports";
            this.barSubReports.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barSubReports.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "طرف حساب";
            this.barSubItem5.Id = 14;
            this.barSubItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem5.ImageOptions.SvgImage")));
            this.barSubItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem38)});
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "فاکتورهای طرف حساب";
            this.barButtonItem34.Id = 15;
            this.barButtonItem34.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem34.ImageOptions.SvgImage")));
            this.barButtonItem34.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "اقلام فاکتورهای طرف حساب";
            this.barButtonItem35.Id = 16;
            this.barButtonItem35.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem35.ImageOptions.SvgImage")));
            this.barButtonItem35.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "چک های دریافتی از طرف حساب";
            this.barButtonItem36.Id = 17;
            this.barButtonItem36.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem36.ImageOptions.SvgImage")));
            this.barButtonItem36.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "چک های پرداختی از طرف حساب";
            this.barButtonItem37.Id = 18;
            this.barButtonItem37.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem37.ImageOptions.SvgImage")));
            this.barButtonItem37.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "دفتر حساب طرف حساب";
            this.barButtonItem38.Id = 19;
            this.barButtonItem38.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem38.ImageOptions.SvgImage")));
            this.barButtonItem38.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem38.Name = "barButtonItem38";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "کالا/خدمات";
            this.barSubItem6.Id = 20;
            this.barSubItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem6.ImageOptions.SvgImage")));
            this.barSubItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem39),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40)});
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "آمار کالا/خدمات با طرف حساب";
            this.barButtonItem39.Id = 21;
            this.barButtonItem39.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem39.ImageOptions.SvgImage")));
            this.barButtonItem39.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "آمار فروشندگان و خریداران کالا/خدمات";
            this.barButtonItem40.Id = 22;
            this.barButtonItem40.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem40.ImageOptions.SvgImage")));
            this.barButtonItem40.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem40.Name = "barButtonItem40";
            // 
            // barButtonPersonFile
            // 
            this.barButtonPersonFile.Caption = "پرونده شخص";
            this.barButtonPersonFile.Id = 12;
            this.barButtonPersonFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonPersonFile.ImageOptions.SvgImage")));
            this.barButtonPersonFile.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonPersonFile.Name = "barButtonPersonFile";
            // 
            // barButtonGoodFile
            // 
            this.barButtonGoodFile.Caption = "پرونده کالا";
            this.barButtonGoodFile.Id = 13;
            this.barButtonGoodFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonGoodFile.ImageOptions.SvgImage")));
            this.barButtonGoodFile.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonGoodFile.Name = "barButtonGoodFile";
            // 
            // barButtonOpenFactors
            // 
            this.barButtonOpenFactors.Caption = "فاکتورهای باز";
            this.barButtonOpenFactors.Id = 9;
            this.barButtonOpenFactors.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonOpenFactors.ImageOptions.SvgImage")));
            this.barButtonOpenFactors.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonOpenFactors.Name = "barButtonOpenFactors";
            this.barButtonOpenFactors.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonShortcutKeysHelp
            // 
            this.barButtonShortcutKeysHelp.Caption = "راهنمای کلیدهای میانبر";
            this.barButtonShortcutKeysHelp.Id = 7;
            this.barButtonShortcutKeysHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonShortcutKeysHelp.ImageOptions.SvgImage")));
            this.barButtonShortcutKeysHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonShortcutKeysHelp.Name = "barButtonShortcutKeysHelp";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(1357, 35);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 37);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(1357, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 35);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 2);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1357, 35);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 2);
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "barButtonItem31";
            this.barButtonItem31.Id = 10;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // UserControlHeaderFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "UserControlHeaderFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1357, 37);
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
