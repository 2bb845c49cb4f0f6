namespace Melrefen.Forms.Report
{
    partial class FrmGoodQuantity
    {
        private DevExpress.XtraGrid.Columns.GridColumn colProductBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallestUnit;

        private void InitializeComponent()
        {
            this.colProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmallestUnit = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colProductBarcode, this.colProductName, this.colCategoryName, this.colQuantity, this.colSmallestUnit });
            this.labelFrom.Visible = false;
            this.dateFrom.Visible = false;
            this.labelTo.Visible = false;
            this.dateTo.Visible = false;
            this.labelOption1.Text = "انبار:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.checkOption1.Text = "فقط کالاهای دارای موجودی";
            this.checkOption1.Visible = true;
            // 
            // FrmGoodQuantity
            // 
            this.Name = "FrmGoodQuantity";
            this.Text = "موجودی کالاها";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
