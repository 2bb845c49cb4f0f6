namespace Melrefen.Forms.Report
{
    partial class FrmCustomerBasedSalesStatistics
    {
        private DevExpress.XtraGrid.Columns.GridColumn colPersonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colFactorsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;

        private void InitializeComponent()
        {
            this.colPersonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactorsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colPersonCode.Caption = "کد";
            this.colPersonCode.FieldName = "PersonCode";
            this.colPersonCode.Name = "colPersonCode";
            this.colPersonCode.Visible = true;
            this.colPersonCode.VisibleIndex = 0;
            this.colPersonName.Caption = "مشتری";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 1;
            this.colFactorsCount.Caption = "تعداد فاکتور";
            this.colFactorsCount.FieldName = "FactorsCount";
            this.colFactorsCount.Name = "colFactorsCount";
            this.colFactorsCount.Visible = true;
            this.colFactorsCount.VisibleIndex = 2;
            this.colItemsCount.Caption = "تعداد اقلام";
            this.colItemsCount.FieldName = "ItemsCount";
            this.colItemsCount.Name = "colItemsCount";
            this.colItemsCount.Visible = true;
            this.colItemsCount.VisibleIndex = 3;
            this.colTotalPrice.Caption = "جمع مبلغ";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 4;
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.DisplayFormat.FormatString = "N0";
            this.colTotalPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPersonCode, this.colPersonName, this.colFactorsCount, this.colItemsCount, this.colTotalPrice });
            this.btnPick1.Text = "طبقه کالا...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            this.btnPick2.Text = "کالا...";
            this.btnPick2.Visible = true;
            this.labelPick2.Visible = true;
            this.btnClear2.Visible = true;
            // 
            // FrmCustomerBasedSalesStatistics
            // 
            this.Name = "FrmCustomerBasedSalesStatistics";
            this.Text = "آمار فروش بر اساس مشتری";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
