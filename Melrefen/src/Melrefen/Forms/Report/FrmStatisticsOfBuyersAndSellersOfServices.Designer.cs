namespace Melrefen.Forms.Report
{
    partial class FrmStatisticsOfBuyersAndSellersOfServices
    {
        private DevExpress.XtraGrid.Columns.GridColumn colPersonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;

        private void InitializeComponent()
        {
            this.colPersonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colPersonCode.Caption = "کد";
            this.colPersonCode.FieldName = "PersonCode";
            this.colPersonCode.Name = "colPersonCode";
            this.colPersonCode.Visible = true;
            this.colPersonCode.VisibleIndex = 0;
            this.colPersonName.Caption = "طرف حساب";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 1;
            this.colQuantity.Caption = "تعداد";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPersonCode, this.colPersonName, this.colQuantity });
            this.labelOption1.Text = "نوع فاکتور:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.btnPick1.Text = "خدمت...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            // 
            // FrmStatisticsOfBuyersAndSellersOfServices
            // 
            this.Name = "FrmStatisticsOfBuyersAndSellersOfServices";
            this.Text = "آمار فروشندگان و خریداران خدمات";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
