namespace Melrefen.Forms.Report
{
    partial class FrmAccountingDocuments
    {
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailTotalAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountLedgerType;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailBedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailBesPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailDescription;

        private void InitializeComponent()
        {
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailTotalAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountLedgerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailBedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailBesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colID.Caption = "شماره سند";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colDocDate.Caption = "تاریخ";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 1;
            this.colDocType.Caption = "نوع سند";
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 2;
            this.colDocDescription.Caption = "شرح";
            this.colDocDescription.FieldName = "DocDescription";
            this.colDocDescription.Name = "colDocDescription";
            this.colDocDescription.Visible = true;
            this.colDocDescription.VisibleIndex = 3;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colID, this.colDocDate, this.colDocType, this.colDocDescription });
            this.colDetailTotalAccount.Caption = "حساب کل";
            this.colDetailTotalAccount.FieldName = "TotalAccount";
            this.colDetailTotalAccount.Name = "colDetailTotalAccount";
            this.colDetailTotalAccount.Visible = true;
            this.colDetailTotalAccount.VisibleIndex = 0;
            this.colDetailAccountLedgerType.Caption = "حساب معین";
            this.colDetailAccountLedgerType.FieldName = "AccountLedgerType";
            this.colDetailAccountLedgerType.Name = "colDetailAccountLedgerType";
            this.colDetailAccountLedgerType.Visible = true;
            this.colDetailAccountLedgerType.VisibleIndex = 1;
            this.colDetailAccountCode.Caption = "کد";
            this.colDetailAccountCode.FieldName = "AccountCode";
            this.colDetailAccountCode.Name = "colDetailAccountCode";
            this.colDetailAccountCode.Visible = true;
            this.colDetailAccountCode.VisibleIndex = 2;
            this.colDetailAccountName.Caption = "حساب تفصیلی";
            this.colDetailAccountName.FieldName = "AccountName";
            this.colDetailAccountName.Name = "colDetailAccountName";
            this.colDetailAccountName.Visible = true;
            this.colDetailAccountName.VisibleIndex = 3;
            this.colDetailBedPrice.Caption = "بدهکار";
            this.colDetailBedPrice.FieldName = "BedPrice";
            this.colDetailBedPrice.Name = "colDetailBedPrice";
            this.colDetailBedPrice.Visible = true;
            this.colDetailBedPrice.VisibleIndex = 4;
            this.colDetailBedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailBedPrice.DisplayFormat.FormatString = "N0";
            this.colDetailBesPrice.Caption = "بستانکار";
            this.colDetailBesPrice.FieldName = "BesPrice";
            this.colDetailBesPrice.Name = "colDetailBesPrice";
            this.colDetailBesPrice.Visible = true;
            this.colDetailBesPrice.VisibleIndex = 5;
            this.colDetailBesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailBesPrice.DisplayFormat.FormatString = "N0";
            this.colDetailDescription.Caption = "شرح";
            this.colDetailDescription.FieldName = "Description";
            this.colDetailDescription.Name = "colDetailDescription";
            this.colDetailDescription.Visible = true;
            this.colDetailDescription.VisibleIndex = 6;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDetailTotalAccount, this.colDetailAccountLedgerType, this.colDetailAccountCode, this.colDetailAccountName, this.colDetailBedPrice, this.colDetailBesPrice, this.colDetailDescription });
            this.panelDetail.Visible = true;
            // 
            // FrmAccountingDocuments
            // 
            this.Name = "FrmAccountingDocuments";
            this.Text = "اسناد حسابداری";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
