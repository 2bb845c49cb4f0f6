namespace Melrefen.Forms.Report
{
    partial class FrmComparisonOfInvoiceItemsNumbers
    {
        private DevExpress.XtraGrid.Columns.GridColumn colGoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasureUnit;

        private void InitializeComponent()
        {
            this.colGoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colQuantity.Caption = "تعداد";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colMeasureUnit.Caption = "واحد";
            this.colMeasureUnit.FieldName = "MeasureUnit";
            this.colMeasureUnit.Name = "colMeasureUnit";
            this.colMeasureUnit.Visible = true;
            this.colMeasureUnit.VisibleIndex = 3;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGoodCode, this.colGoodName, this.colQuantity, this.colMeasureUnit });
            this.labelOption1.Text = "نوع فاکتور:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            // 
            // FrmComparisonOfInvoiceItemsNumbers
            // 
            this.Name = "FrmComparisonOfInvoiceItemsNumbers";
            this.Text = "مقایسه تعدادی اقلام فاکتورها";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
