namespace Melrefen.Forms.Report
{
    partial class FrmFactorGeneralStatistics
    {
        private DevExpress.XtraGrid.Columns.GridColumn colWhDocHType;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;

        private void InitializeComponent()
        {
            this.colWhDocHType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colWhDocHType.Caption = "نوع فاکتور";
            this.colWhDocHType.FieldName = "WhDocHType";
            this.colWhDocHType.Name = "colWhDocHType";
            this.colWhDocHType.Visible = true;
            this.colWhDocHType.VisibleIndex = 0;
            this.colCount.Caption = "تعداد";
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 1;
            this.colTotalPrice.Caption = "جمع مبلغ";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 2;
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.DisplayFormat.FormatString = "N0";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colWhDocHType, this.colCount, this.colTotalPrice });
            this.btnPick1.Text = "شعبه...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            // 
            // FrmFactorGeneralStatistics
            // 
            this.Name = "FrmFactorGeneralStatistics";
            this.Text = "آمار کلی فاکتورها";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
