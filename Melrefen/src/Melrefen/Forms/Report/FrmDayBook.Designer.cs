namespace Melrefen.Forms.Report
{
    partial class FrmDayBook
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountLedgerType;
        private DevExpress.XtraGrid.Columns.GridColumn colBedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBesPrice;

        private void InitializeComponent()
        {
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountLedgerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colDate.Caption = "تاریخ";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colTotalAccount.Caption = "حساب کل";
            this.colTotalAccount.FieldName = "TotalAccount";
            this.colTotalAccount.Name = "colTotalAccount";
            this.colTotalAccount.Visible = true;
            this.colTotalAccount.VisibleIndex = 1;
            this.colAccountLedgerType.Caption = "حساب معین";
            this.colAccountLedgerType.FieldName = "AccountLedgerType";
            this.colAccountLedgerType.Name = "colAccountLedgerType";
            this.colAccountLedgerType.Visible = true;
            this.colAccountLedgerType.VisibleIndex = 2;
            this.colBedPrice.Caption = "بدهکار";
            this.colBedPrice.FieldName = "BedPrice";
            this.colBedPrice.Name = "colBedPrice";
            this.colBedPrice.Visible = true;
            this.colBedPrice.VisibleIndex = 3;
            this.colBedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedPrice.DisplayFormat.FormatString = "N0";
            this.colBedPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BedPrice", "{0:N0}"));
            this.colBesPrice.Caption = "بستانکار";
            this.colBesPrice.FieldName = "BesPrice";
            this.colBesPrice.Name = "colBesPrice";
            this.colBesPrice.Visible = true;
            this.colBesPrice.VisibleIndex = 4;
            this.colBesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesPrice.DisplayFormat.FormatString = "N0";
            this.colBesPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BesPrice", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDate, this.colTotalAccount, this.colAccountLedgerType, this.colBedPrice, this.colBesPrice });
            // 
            // FrmDayBook
            // 
            this.Name = "FrmDayBook";
            this.Text = "دفتر روزنامه ریز آرتیکل";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
