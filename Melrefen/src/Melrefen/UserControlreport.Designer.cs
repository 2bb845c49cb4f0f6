namespace Melrefen
{
    partial class UserControlreport
    {
        private System.ComponentModel.IContainer components = null;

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
            this.barButtonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.editreport = new DevExpress.XtraBars.BarButtonItem();
            this.print = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonAdd,
            this.barButtonEdit,
            this.barButtonDelete,
            this.editreport,
            this.print,
            this.barButtonClose});
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.editreport),
            new DevExpress.XtraBars.LinkPersistInfo(this.print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonClose)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // barButtonAdd
            // 
            this.barButtonAdd.Caption = "افزودن F2";
            this.barButtonAdd.Id = 0;
            this.barButtonAdd.Name = "barButtonAdd";
            // 
            // barButtonEdit
            // 
            this.barButtonEdit.Caption = "ویرایش F3";
            this.barButtonEdit.Id = 1;
            this.barButtonEdit.Name = "barButtonEdit";
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "حذف Del";
            this.barButtonDelete.Id = 2;
            this.barButtonDelete.Name = "barButtonDelete";
            // 
            // editreport
            // 
            this.editreport.Caption = "طراحی گزارش F9";
            this.editreport.Id = 3;
            this.editreport.Name = "editreport";
            // 
            // print
            // 
            this.print.Caption = "چاپ F10";
            this.print.Id = 4;
            this.print.Name = "print";
            // 
            // barButtonClose
            // 
            this.barButtonClose.Caption = "خروج Esc";
            this.barButtonClose.Id = 5;
            this.barButtonClose.Name = "barButtonClose";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(907, 33);
            // 
            // UserControlreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControlreport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(907, 33);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public DevExpress.XtraBars.BarButtonItem barButtonAdd;
        public DevExpress.XtraBars.BarButtonItem barButtonEdit;
        public DevExpress.XtraBars.BarButtonItem barButtonDelete;
        public DevExpress.XtraBars.BarButtonItem editreport;
        public DevExpress.XtraBars.BarButtonItem print;
        public DevExpress.XtraBars.BarButtonItem barButtonClose;
    }
}
