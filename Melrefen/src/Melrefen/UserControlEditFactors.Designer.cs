namespace Melrefen
{
    partial class UserControlEditFactors
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public DevExpress.XtraBars.BarButtonItem barButtonHybridSettlement;
        public DevExpress.XtraBars.BarButtonItem barButtonCashSettlement;
        public DevExpress.XtraBars.BarButtonItem barButtonPosSettlement;
        public DevExpress.XtraBars.BarButtonItem barButtonChequeSettlement;
        public DevExpress.XtraBars.BarSubItem barSubItemPrint;
        public DevExpress.XtraBars.BarButtonItem barA4;
        public DevExpress.XtraBars.BarButtonItem barA5;
        public DevExpress.XtraBars.BarButtonItem bar8cm;
        public DevExpress.XtraBars.BarButtonItem bar6cm;
        public DevExpress.XtraBars.BarButtonItem barrasmi;
        public DevExpress.XtraBars.BarButtonItem barButtonItem10;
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
            this.barButtonHybridSettlement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCashSettlement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPosSettlement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonChequeSettlement = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemPrint = new DevExpress.XtraBars.BarSubItem();
            this.barA4 = new DevExpress.XtraBars.BarButtonItem();
            this.barA5 = new DevExpress.XtraBars.BarButtonItem();
            this.bar8cm = new DevExpress.XtraBars.BarButtonItem();
            this.bar6cm = new DevExpress.XtraBars.BarButtonItem();
            this.barrasmi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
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
            this.barButtonHybridSettlement,
            this.barButtonCashSettlement,
            this.barButtonPosSettlement,
            this.barButtonChequeSettlement,
            this.barSubItemPrint,
            this.barA4,
            this.barA5,
            this.bar8cm,
            this.bar6cm,
            this.barrasmi,
            this.barButtonItem10,
            this.barButtonSelectAll,
            this.barToggleSwitchItem1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHybridSettlement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCashSettlement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPosSettlement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonChequeSettlement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToggleSwitchItem1)});
            this.bar1.Text = "Tools";
            // 
            // barButtonHybridSettlement
            // 
            this.barButtonHybridSettlement.Caption = "تسویه ترکیبی";
            this.barButtonHybridSettlement.Id = 0;
            this.barButtonHybridSettlement.Name = "barButtonHybridSettlement";
            // 
            // barButtonCashSettlement
            // 
            this.barButtonCashSettlement.Caption = "تسویه نقدی";
            this.barButtonCashSettlement.Id = 1;
            this.barButtonCashSettlement.Name = "barButtonCashSettlement";
            // 
            // barButtonPosSettlement
            // 
            this.barButtonPosSettlement.Caption = "تسویه با کارت‌خوان";
            this.barButtonPosSettlement.Id = 2;
            this.barButtonPosSettlement.Name = "barButtonPosSettlement";
            // 
            // barButtonChequeSettlement
            // 
            this.barButtonChequeSettlement.Caption = "تسویه با چک";
            this.barButtonChequeSettlement.Id = 3;
            this.barButtonChequeSettlement.Name = "barButtonChequeSettlement";
            // 
            // barSubItemPrint
            // 
            this.barSubItemPrint.Caption = "چاپ";
            this.barSubItemPrint.Id = 4;
            this.barSubItemPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barA4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barA5),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar8cm),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar6cm),
            new DevExpress.XtraBars.LinkPersistInfo(this.barrasmi)});
            this.barSubItemPrint.Name = "barSubItemPrint";
            // 
            // barA4
            // 
            this.barA4.Caption = "A4";
            this.barA4.Id = 5;
            this.barA4.Name = "barA4";
            // 
            // barA5
            // 
            this.barA5.Caption = "A5";
            this.barA5.Id = 6;
            this.barA5.Name = "barA5";
            // 
            // bar8cm
            // 
            this.bar8cm.Caption = "8cm";
            this.bar8cm.Id = 7;
            this.bar8cm.Name = "bar8cm";
            // 
            // bar6cm
            // 
            this.bar6cm.Caption = "6cm";
            this.bar6cm.Id = 8;
            this.bar6cm.Name = "bar6cm";
            // 
            // barrasmi
            // 
            this.barrasmi.Caption = "فاکتور رسمی";
            this.barrasmi.Id = 9;
            this.barrasmi.Name = "barrasmi";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "تنظیمات چاپ";
            this.barButtonItem10.Id = 10;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonSelectAll
            // 
            this.barButtonSelectAll.Caption = "انتخاب همه";
            this.barButtonSelectAll.Id = 11;
            this.barButtonSelectAll.Name = "barButtonSelectAll";
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "نمایش جزئیات";
            this.barToggleSwitchItem1.Id = 12;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 30);
            // 
            // UserControlEditFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControlEditFactors";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1000, 30);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
