namespace Melrefen.Forms.Report
{
    partial class FrmFactorItemsReport
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasureUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;

        private void InitializeComponent()
        {
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colDocNo.Caption = "شماره";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 0;
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 1;
            this.colPersonName.Caption = "طرف حساب";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 2;
            this.colGoodCode.Caption = "کد کالا";
            this.colGoodCode.FieldName = "GoodCode";
            this.colGoodCode.Name = "colGoodCode";
            this.colGoodCode.Visible = true;
            this.colGoodCode.VisibleIndex = 3;
            this.colGoodName.Caption = "نام کالا";
            this.colGoodName.FieldName = "GoodName";
            this.colGoodName.Name = "colGoodName";
            this.colGoodName.Visible = true;
            this.colGoodName.VisibleIndex = 4;
            this.colQuantity.Caption = "تعداد";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colMeasureUnit.Caption = "واحد";
            this.colMeasureUnit.FieldName = "MeasureUnit";
            this.colMeasureUnit.Name = "colMeasureUnit";
            this.colMeasureUnit.Visible = true;
            this.colMeasureUnit.VisibleIndex = 6;
            this.colUnitPrice.Caption = "فی";
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 7;
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.DisplayFormat.FormatString = "N0";
            this.colDiscountPrice.Caption = "تخفیف";
            this.colDiscountPrice.FieldName = "DiscountPrice";
            this.colDiscountPrice.Name = "colDiscountPrice";
            this.colDiscountPrice.Visible = true;
            this.colDiscountPrice.VisibleIndex = 8;
            this.colDiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountPrice.DisplayFormat.FormatString = "N0";
            this.colTaxPrice.Caption = "مالیات";
            this.colTaxPrice.FieldName = "TaxPrice";
            this.colTaxPrice.Name = "colTaxPrice";
            this.colTaxPrice.Visible = true;
            this.colTaxPrice.VisibleIndex = 9;
            this.colTaxPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxPrice.DisplayFormat.FormatString = "N0";
            this.colTotalPrice.Caption = "مبلغ کل";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 10;
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.DisplayFormat.FormatString = "N0";
            this.colTotalPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "{0:N0}"));
            this.colWarehouse.Caption = "انبار";
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 11;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDocNo, this.colFDate, this.colPersonName, this.colGoodCode, this.colGoodName, this.colQuantity, this.colMeasureUnit, this.colUnitPrice, this.colDiscountPrice, this.colTaxPrice, this.colTotalPrice, this.colWarehouse });
            this.labelOption1.Text = "نوع فاکتور:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.btnPick1.Text = "شعبه...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            // 
            // FrmFactorItemsReport
            // 
            this.Name = "FrmFactorItemsReport";
            this.Text = "گزارش اقلام فاکتورها";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
