namespace Melrefen.Forms.Report
{
    partial class FrmTotalAccountBalances
    {
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBesPrice;

        private void InitializeComponent()
        {
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colAccountName.Caption = "حساب کل";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 0;
            this.colBedPrice.Caption = "مانده بدهکار";
            this.colBedPrice.FieldName = "BedPrice";
            this.colBedPrice.Name = "colBedPrice";
            this.colBedPrice.Visible = true;
            this.colBedPrice.VisibleIndex = 1;
            this.colBedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedPrice.DisplayFormat.FormatString = "N0";
            this.colBedPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BedPrice", "{0:N0}"));
            this.colBesPrice.Caption = "مانده بستانکار";
            this.colBesPrice.FieldName = "BesPrice";
            this.colBesPrice.Name = "colBesPrice";
            this.colBesPrice.Visible = true;
            this.colBesPrice.VisibleIndex = 2;
            this.colBesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesPrice.DisplayFormat.FormatString = "N0";
            this.colBesPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BesPrice", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAccountName, this.colBedPrice, this.colBesPrice });
            this.labelFrom.Visible = false;
            this.dateFrom.Visible = false;
            this.labelTo.Visible = false;
            this.dateTo.Visible = false;
            // 
            // FrmTotalAccountBalances
            // 
            this.Name = "FrmTotalAccountBalances";
            this.Text = "مانده حساب‌های کل";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
