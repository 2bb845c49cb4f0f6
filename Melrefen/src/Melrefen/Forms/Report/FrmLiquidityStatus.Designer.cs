namespace Melrefen.Forms.Report
{
    partial class FrmLiquidityStatus
    {
        private DevExpress.XtraGrid.Columns.GridColumn colCofferLiquidity;
        private DevExpress.XtraGrid.Columns.GridColumn colTreasuryLiquidity;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountsLiquidity;
        private DevExpress.XtraGrid.Columns.GridColumn colDocsLiquidity;

        private void InitializeComponent()
        {
            this.colCofferLiquidity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTreasuryLiquidity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccountsLiquidity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocsLiquidity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colCofferLiquidity.Caption = "صندوق";
            this.colCofferLiquidity.FieldName = "CofferLiquidity";
            this.colCofferLiquidity.Name = "colCofferLiquidity";
            this.colCofferLiquidity.Visible = true;
            this.colCofferLiquidity.VisibleIndex = 0;
            this.colCofferLiquidity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCofferLiquidity.DisplayFormat.FormatString = "N0";
            this.colTreasuryLiquidity.Caption = "خزانه";
            this.colTreasuryLiquidity.FieldName = "TreasuryLiquidity";
            this.colTreasuryLiquidity.Name = "colTreasuryLiquidity";
            this.colTreasuryLiquidity.Visible = true;
            this.colTreasuryLiquidity.VisibleIndex = 1;
            this.colTreasuryLiquidity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTreasuryLiquidity.DisplayFormat.FormatString = "N0";
            this.colBankAccountsLiquidity.Caption = "حساب‌های بانکی";
            this.colBankAccountsLiquidity.FieldName = "BankAccountsLiquidity";
            this.colBankAccountsLiquidity.Name = "colBankAccountsLiquidity";
            this.colBankAccountsLiquidity.Visible = true;
            this.colBankAccountsLiquidity.VisibleIndex = 2;
            this.colBankAccountsLiquidity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBankAccountsLiquidity.DisplayFormat.FormatString = "N0";
            this.colDocsLiquidity.Caption = "اسناد دریافتنی";
            this.colDocsLiquidity.FieldName = "DocsLiquidity";
            this.colDocsLiquidity.Name = "colDocsLiquidity";
            this.colDocsLiquidity.Visible = true;
            this.colDocsLiquidity.VisibleIndex = 3;
            this.colDocsLiquidity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDocsLiquidity.DisplayFormat.FormatString = "N0";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCofferLiquidity, this.colTreasuryLiquidity, this.colBankAccountsLiquidity, this.colDocsLiquidity });
            this.labelFrom.Visible = false;
            this.dateFrom.Visible = false;
            this.labelTo.Visible = false;
            this.dateTo.Visible = false;
            // 
            // FrmLiquidityStatus
            // 
            this.Name = "FrmLiquidityStatus";
            this.Text = "وضعیت نقدینگی";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
