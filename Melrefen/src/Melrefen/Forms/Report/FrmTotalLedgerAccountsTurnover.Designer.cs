namespace Melrefen.Forms.Report
{
    partial class FrmTotalLedgerAccountsTurnover
    {
        private DevExpress.XtraGrid.Columns.GridColumn colAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBedTurnover;
        private DevExpress.XtraGrid.Columns.GridColumn colBesTurnover;

        private void InitializeComponent()
        {
            this.colAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedTurnover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBesTurnover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colAccountCode.Caption = "کد";
            this.colAccountCode.FieldName = "AccountCode";
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.Visible = true;
            this.colAccountCode.VisibleIndex = 0;
            this.colAccountName.Caption = "حساب معین";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 1;
            this.colBedTurnover.Caption = "گردش بدهکار";
            this.colBedTurnover.FieldName = "BedTurnover";
            this.colBedTurnover.Name = "colBedTurnover";
            this.colBedTurnover.Visible = true;
            this.colBedTurnover.VisibleIndex = 2;
            this.colBedTurnover.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedTurnover.DisplayFormat.FormatString = "N0";
            this.colBedTurnover.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BedTurnover", "{0:N0}"));
            this.colBesTurnover.Caption = "گردش بستانکار";
            this.colBesTurnover.FieldName = "BesTurnover";
            this.colBesTurnover.Name = "colBesTurnover";
            this.colBesTurnover.Visible = true;
            this.colBesTurnover.VisibleIndex = 3;
            this.colBesTurnover.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesTurnover.DisplayFormat.FormatString = "N0";
            this.colBesTurnover.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BesTurnover", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAccountCode, this.colAccountName, this.colBedTurnover, this.colBesTurnover });
            this.labelOption1.Text = "نوع حساب:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            // 
            // FrmTotalLedgerAccountsTurnover
            // 
            this.Name = "FrmTotalLedgerAccountsTurnover";
            this.Text = "گردش حساب‌های معین";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
