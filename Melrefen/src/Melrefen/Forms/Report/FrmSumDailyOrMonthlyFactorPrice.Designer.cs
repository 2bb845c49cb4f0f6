namespace Melrefen.Forms.Report
{
    partial class FrmSumDailyOrMonthlyFactorPrice
    {
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayablePrice;

        private void InitializeComponent()
        {
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colFDate.Caption = "دوره";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 0;
            this.colCount.Caption = "تعداد";
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 1;
            this.colPayablePrice.Caption = "جمع مبلغ";
            this.colPayablePrice.FieldName = "PayablePrice";
            this.colPayablePrice.Name = "colPayablePrice";
            this.colPayablePrice.Visible = true;
            this.colPayablePrice.VisibleIndex = 2;
            this.colPayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayablePrice.DisplayFormat.FormatString = "N0";
            this.colPayablePrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayablePrice", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colFDate, this.colCount, this.colPayablePrice });
            this.labelOption1.Text = "نوع فاکتور:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.labelOption2.Text = "دوره:";
            this.labelOption2.Visible = true;
            this.lookUpOption2.Visible = true;
            // 
            // FrmSumDailyOrMonthlyFactorPrice
            // 
            this.Name = "FrmSumDailyOrMonthlyFactorPrice";
            this.Text = "جمع روزانه و ماهانه مبالغ فاکتورها";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
