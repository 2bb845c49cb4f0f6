namespace Melrefen.Forms.Report
{
    partial class FrmStatisticsOfBuyersAndSellersOfGoods
    {
        private DevExpress.XtraGrid.Columns.GridColumn colPersonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculatedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainMeasureUnit;

        private void InitializeComponent()
        {
            this.colPersonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculatedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colCalculatedQuantity.Caption = "تعداد";
            this.colCalculatedQuantity.FieldName = "CalculatedQuantity";
            this.colCalculatedQuantity.Name = "colCalculatedQuantity";
            this.colCalculatedQuantity.Visible = true;
            this.colCalculatedQuantity.VisibleIndex = 2;
            this.colMainMeasureUnit.Caption = "واحد";
            this.colMainMeasureUnit.FieldName = "MainMeasureUnit";
            this.colMainMeasureUnit.Name = "colMainMeasureUnit";
            this.colMainMeasureUnit.Visible = true;
            this.colMainMeasureUnit.VisibleIndex = 3;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPersonCode, this.colPersonName, this.colCalculatedQuantity, this.colMainMeasureUnit });
            this.labelOption1.Text = "نوع فاکتور:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.btnPick1.Text = "کالا...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            // 
            // FrmStatisticsOfBuyersAndSellersOfGoods
            // 
            this.Name = "FrmStatisticsOfBuyersAndSellersOfGoods";
            this.Text = "آمار فروشندگان و خریدارن یک کالا";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
