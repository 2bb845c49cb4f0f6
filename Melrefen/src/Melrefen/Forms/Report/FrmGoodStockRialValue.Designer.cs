namespace Melrefen.Forms.Report
{
    partial class FrmGoodStockRialValue
    {
        private DevExpress.XtraGrid.Columns.GridColumn colProductBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallestUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colValueBasedOnPurchase;
        private DevExpress.XtraGrid.Columns.GridColumn colValueBasedOnSale;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseAverage;
        private DevExpress.XtraGrid.Columns.GridColumn colValueBasedOnAverage;

        private void InitializeComponent()
        {
            this.colProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmallestUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueBasedOnPurchase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueBasedOnSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseAverage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueBasedOnAverage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colProductBarcode.Caption = "کد کالا";
            this.colProductBarcode.FieldName = "ProductBarcode";
            this.colProductBarcode.Name = "colProductBarcode";
            this.colProductBarcode.Visible = true;
            this.colProductBarcode.VisibleIndex = 0;
            this.colProductName.Caption = "نام کالا";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colCategoryName.Caption = "طبقه";
            this.colCategoryName.FieldName = "CategoryName";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 2;
            this.colQuantity.Caption = "موجودی";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colSmallestUnit.Caption = "واحد";
            this.colSmallestUnit.FieldName = "SmallestUnit";
            this.colSmallestUnit.Name = "colSmallestUnit";
            this.colSmallestUnit.Visible = true;
            this.colSmallestUnit.VisibleIndex = 4;
            this.colPurchasePrice.Caption = "قیمت خرید";
            this.colPurchasePrice.FieldName = "PurchasePrice";
            this.colPurchasePrice.Name = "colPurchasePrice";
            this.colPurchasePrice.Visible = true;
            this.colPurchasePrice.VisibleIndex = 5;
            this.colPurchasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchasePrice.DisplayFormat.FormatString = "N0";
            this.colSalePrice.Caption = "قیمت فروش";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 6;
            this.colSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalePrice.DisplayFormat.FormatString = "N0";
            this.colValueBasedOnPurchase.Caption = "ارزش به قیمت خرید";
            this.colValueBasedOnPurchase.FieldName = "ValueBasedOnPurchase";
            this.colValueBasedOnPurchase.Name = "colValueBasedOnPurchase";
            this.colValueBasedOnPurchase.Visible = true;
            this.colValueBasedOnPurchase.VisibleIndex = 7;
            this.colValueBasedOnPurchase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueBasedOnPurchase.DisplayFormat.FormatString = "N0";
            this.colValueBasedOnPurchase.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValueBasedOnPurchase", "{0:N0}"));
            this.colValueBasedOnSale.Caption = "ارزش به قیمت فروش";
            this.colValueBasedOnSale.FieldName = "ValueBasedOnSale";
            this.colValueBasedOnSale.Name = "colValueBasedOnSale";
            this.colValueBasedOnSale.Visible = true;
            this.colValueBasedOnSale.VisibleIndex = 8;
            this.colValueBasedOnSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueBasedOnSale.DisplayFormat.FormatString = "N0";
            this.colValueBasedOnSale.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValueBasedOnSale", "{0:N0}"));
            this.colPurchaseAverage.Caption = "میانگین خرید";
            this.colPurchaseAverage.FieldName = "PurchaseAverage";
            this.colPurchaseAverage.Name = "colPurchaseAverage";
            this.colPurchaseAverage.Visible = true;
            this.colPurchaseAverage.VisibleIndex = 9;
            this.colPurchaseAverage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchaseAverage.DisplayFormat.FormatString = "N0";
            this.colValueBasedOnAverage.Caption = "ارزش به میانگین";
            this.colValueBasedOnAverage.FieldName = "ValueBasedOnAverage";
            this.colValueBasedOnAverage.Name = "colValueBasedOnAverage";
            this.colValueBasedOnAverage.Visible = true;
            this.colValueBasedOnAverage.VisibleIndex = 10;
            this.colValueBasedOnAverage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueBasedOnAverage.DisplayFormat.FormatString = "N0";
            this.colValueBasedOnAverage.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValueBasedOnAverage", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colProductBarcode, this.colProductName, this.colCategoryName, this.colQuantity, this.colSmallestUnit, this.colPurchasePrice, this.colSalePrice, this.colValueBasedOnPurchase, this.colValueBasedOnSale, this.colPurchaseAverage, this.colValueBasedOnAverage });
            this.labelOption1.Text = "انبار:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.checkOption1.Text = "میانگین قیمت خرید";
            this.checkOption1.Visible = true;
            this.checkOption2.Text = "فقط کالاهای دارای موجودی";
            this.checkOption2.Visible = true;
            this.checkOption3.Text = "میانگین خریدهای بازه";
            this.checkOption3.Visible = true;
            // 
            // FrmGoodStockRialValue
            // 
            this.Name = "FrmGoodStockRialValue";
            this.Text = "ارزش ریالی موجودی کالاها";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
