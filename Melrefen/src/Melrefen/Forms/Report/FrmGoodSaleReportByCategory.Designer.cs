namespace Melrefen.Forms.Report
{
    partial class FrmGoodSaleReportByCategory
    {
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodName;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculatedOutputValue;
        private DevExpress.XtraGrid.Columns.GridColumn colFactorsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentSale;

        private void InitializeComponent()
        {
            this.colGoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculatedOutputValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactorsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colGoodCode.Caption = "کد کالا";
            this.colGoodCode.FieldName = "GoodCode";
            this.colGoodCode.Name = "colGoodCode";
            this.colGoodCode.Visible = true;
            this.colGoodCode.VisibleIndex = 0;
            this.colGoodName.Caption = "نام کالا";
            this.colGoodName.FieldName = "GoodName";
            this.colGoodName.Name = "colGoodName";
            this.colGoodName.Visible = true;
            this.colGoodName.VisibleIndex = 1;
            this.colSalePrice.Caption = "قیمت فروش";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 2;
            this.colSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalePrice.DisplayFormat.FormatString = "N0";
            this.colCalculatedOutputValue.Caption = "تعداد فروش";
            this.colCalculatedOutputValue.FieldName = "CalculatedOutputValue";
            this.colCalculatedOutputValue.Name = "colCalculatedOutputValue";
            this.colCalculatedOutputValue.Visible = true;
            this.colCalculatedOutputValue.VisibleIndex = 3;
            this.colFactorsCount.Caption = "تعداد فاکتور";
            this.colFactorsCount.FieldName = "FactorsCount";
            this.colFactorsCount.Name = "colFactorsCount";
            this.colFactorsCount.Visible = true;
            this.colFactorsCount.VisibleIndex = 4;
            this.colTotalPrice.Caption = "جمع مبلغ";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 5;
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.DisplayFormat.FormatString = "N0";
            this.colTotalPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "{0:N0}"));
            this.colPercentSale.Caption = "درصد از فروش";
            this.colPercentSale.FieldName = "PercentSale";
            this.colPercentSale.Name = "colPercentSale";
            this.colPercentSale.Visible = true;
            this.colPercentSale.VisibleIndex = 6;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGoodCode, this.colGoodName, this.colSalePrice, this.colCalculatedOutputValue, this.colFactorsCount, this.colTotalPrice, this.colPercentSale });
            this.btnPick1.Text = "طبقه کالا...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            this.btnPick2.Text = "شعبه...";
            this.btnPick2.Visible = true;
            this.labelPick2.Visible = true;
            this.btnClear2.Visible = true;
            // 
            // FrmGoodSaleReportByCategory
            // 
            this.Name = "FrmGoodSaleReportByCategory";
            this.Text = "آمار فروش کالاها بر اساس دسته‌بندی";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
