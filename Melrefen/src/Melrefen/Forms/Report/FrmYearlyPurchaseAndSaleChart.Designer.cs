namespace Melrefen.Forms.Report
{
    partial class FrmYearlyPurchaseAndSaleChart
    {
        private DevExpress.XtraGrid.Columns.GridColumn colMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraCharts.ChartControl chartControl1;

        private void InitializeComponent()
        {
            this.colMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            this.SuspendLayout();
            this.colMonth.Caption = "ماه";
            this.colMonth.FieldName = "Month";
            this.colMonth.Name = "colMonth";
            this.colMonth.Visible = true;
            this.colMonth.VisibleIndex = 0;
            this.colTotalPrice.Caption = "جمع مبلغ";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 1;
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.DisplayFormat.FormatString = "N0";
            this.colTotalPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMonth, this.colTotalPrice });
            series1.ArgumentDataMember = "Month";
            series1.Label = new DevExpress.XtraCharts.SideBySideBarSeriesLabel { TextPattern = "{V:N0}" };
            series1.Name = "جمع مبلغ";
            series1.ValueDataMembers.AddRange(new string[] { "TotalPrice" });
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            this.chartControl1.Size = new System.Drawing.Size(1000, 300);
            this.Controls.Add(this.chartControl1);
            this.Controls.SetChildIndex(this.chartControl1, 1);
            this.labelFrom.Visible = false;
            this.dateFrom.Visible = false;
            this.labelTo.Visible = false;
            this.dateTo.Visible = false;
            this.labelOption1.Text = "نوع فاکتور:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.labelText1.Text = "سال:";
            this.labelText1.Visible = true;
            this.textEdit1.Visible = true;
            // 
            // FrmYearlyPurchaseAndSaleChart
            // 
            this.Name = "FrmYearlyPurchaseAndSaleChart";
            this.Text = "نمودار خرید و فروش سالانه";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
