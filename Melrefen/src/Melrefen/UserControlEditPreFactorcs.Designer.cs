namespace Melrefen
{
    partial class UserControlEditPreFactorcs
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public DevExpress.XtraBars.BarButtonItem barButtonConvertPreFactorToFactor;
        public DevExpress.XtraBars.BarSubItem barSubItem1;
        public DevExpress.XtraBars.BarButtonItem barButtonPrint;
        public DevExpress.XtraBars.BarButtonItem barButtonSelectAll;
        public DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barButtonConvertPreFactorToFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonConvertPreFactorToFactor,
            this.barSubItem1,
            this.barButtonPrint,
            this.barButtonSelectAll,
            this.barToggleSwitchItem1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonConvertPreFactorToFactor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToggleSwitchItem1)});
            this.bar1.Text = "Tools";
            // 
            // barButtonConvertPreFactorToFactor
            // 
            this.barButtonConvertPreFactorToFactor.Caption = "تبدیل پیش فاکتور به فاکتور";
            this.barButtonConvertPreFactorToFactor.Id = 0;
            this.barButtonConvertPreFactorToFactor.Name = "barButtonConvertPreFactorToFactor";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "چاپ";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.Caption = "چاپ پیش فاکتور";
            this.barButtonPrint.Id = 2;
            this.barButtonPrint.Name = "barButtonPrint";
            // 
            // barButtonSelectAll
            // 
            this.barButtonSelectAll.Caption = "انتخاب همه";
            this.barButtonSelectAll.Id = 3;
            this.barButtonSelectAll.Name = "barButtonSelectAll";
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "نمایش جزئیات";
            this.barToggleSwitchItem1.Id = 4;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 30);
            // 
            // UserControlEditPreFactorcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControlEditPreFactorcs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 30);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
