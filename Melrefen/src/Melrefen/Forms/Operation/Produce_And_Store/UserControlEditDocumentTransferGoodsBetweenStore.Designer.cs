namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class UserControlEditDocumentTransferGoodsBetweenStore
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        public DevExpress.XtraBars.BarButtonItem barButtonAddRequest;
        public DevExpress.XtraBars.BarButtonItem barButtonRequests;
        public DevExpress.XtraBars.BarButtonItem accepthavaleh;
        public DevExpress.XtraBars.BarButtonItem acceptrecive;
        public DevExpress.XtraBars.BarButtonItem barButtonSeeRemittance;
        public DevExpress.XtraBars.BarButtonItem barButtonSeeReceipt;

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
            this.barButtonAddRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequests = new DevExpress.XtraBars.BarButtonItem();
            this.accepthavaleh = new DevExpress.XtraBars.BarButtonItem();
            this.acceptrecive = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSeeRemittance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSeeReceipt = new DevExpress.XtraBars.BarButtonItem();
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
            this.barButtonAddRequest,
            this.barButtonRequests,
            this.accepthavaleh,
            this.acceptrecive,
            this.barButtonSeeRemittance,
            this.barButtonSeeReceipt});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRequests),
            new DevExpress.XtraBars.LinkPersistInfo(this.accepthavaleh),
            new DevExpress.XtraBars.LinkPersistInfo(this.acceptrecive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSeeRemittance),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSeeReceipt)});
            this.bar1.Text = "Tools";
            // 
            // barButtonAddRequest
            // 
            this.barButtonAddRequest.Caption = "ثبت درخواست کالا";
            this.barButtonAddRequest.Id = 0;
            this.barButtonAddRequest.Name = "barButtonAddRequest";
            this.barButtonAddRequest.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonRequests
            // 
            this.barButtonRequests.Caption = "درخواست‌های کالا";
            this.barButtonRequests.Id = 1;
            this.barButtonRequests.Name = "barButtonRequests";
            this.barButtonRequests.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // accepthavaleh
            // 
            this.accepthavaleh.Caption = "صدور حواله";
            this.accepthavaleh.Id = 2;
            this.accepthavaleh.Name = "accepthavaleh";
            this.accepthavaleh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // acceptrecive
            // 
            this.acceptrecive.Caption = "تایید دریافت";
            this.acceptrecive.Id = 3;
            this.acceptrecive.Name = "acceptrecive";
            this.acceptrecive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonSeeRemittance
            // 
            this.barButtonSeeRemittance.Caption = "مشاهده حواله";
            this.barButtonSeeRemittance.Id = 4;
            this.barButtonSeeRemittance.Name = "barButtonSeeRemittance";
            this.barButtonSeeRemittance.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonSeeReceipt
            // 
            this.barButtonSeeReceipt.Caption = "مشاهده رسید";
            this.barButtonSeeReceipt.Id = 5;
            this.barButtonSeeReceipt.Name = "barButtonSeeReceipt";
            this.barButtonSeeReceipt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 30);
            // 
            // UserControlEditDocumentTransferGoodsBetweenStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControlEditDocumentTransferGoodsBetweenStore";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 30);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
