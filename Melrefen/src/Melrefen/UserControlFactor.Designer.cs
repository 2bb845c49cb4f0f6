namespace Melrefen
{
    partial class UserControlFactor
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public DevExpress.XtraBars.BarButtonItem barButtonSelectAll;
        public DevExpress.XtraBars.BarButtonItem barButtonRemove;
        public DevExpress.XtraBars.BarButtonItem barButtonMoveUp;
        public DevExpress.XtraBars.BarButtonItem barButtonMoveDown;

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
            this.barButtonSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRemove = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMoveDown = new DevExpress.XtraBars.BarButtonItem();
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
            this.barButtonSelectAll,
            this.barButtonRemove,
            this.barButtonMoveUp,
            this.barButtonMoveDown});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveDown)});
            this.bar1.Text = "Tools";
            // 
            // barButtonSelectAll
            // 
            this.barButtonSelectAll.Caption = "انتخاب همه";
            this.barButtonSelectAll.Id = 0;
            this.barButtonSelectAll.Name = "barButtonSelectAll";
            // 
            // barButtonRemove
            // 
            this.barButtonRemove.Caption = "حذف ردیف های انتخاب شده";
            this.barButtonRemove.Id = 1;
            this.barButtonRemove.Name = "barButtonRemove";
            // 
            // barButtonMoveUp
            // 
            this.barButtonMoveUp.Caption = "انتقال به بالا";
            this.barButtonMoveUp.Id = 2;
            this.barButtonMoveUp.Name = "barButtonMoveUp";
            // 
            // barButtonMoveDown
            // 
            this.barButtonMoveDown.Caption = "انتقال به پایین";
            this.barButtonMoveDown.Id = 3;
            this.barButtonMoveDown.Name = "barButtonMoveDown";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 30);
            // 
            // UserControlFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControlFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 30);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
