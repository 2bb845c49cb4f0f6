namespace Melrefen.Forms.Document
{
    partial class FrmChequePayList
    {
        private DevExpress.XtraGrid.Columns.GridColumn colChequeNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colChequePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;

        private void InitializeComponent()
        {
            this.colChequeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChequePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colChequeNumber.Caption = "شماره چک";
            this.colChequeNumber.FieldName = "ChequeNumber";
            this.colChequeNumber.Name = "colChequeNumber";
            this.colChequeNumber.Visible = true;
            this.colChequeNumber.VisibleIndex = 0;
            this.colFDate1.Caption = "تاریخ پرداخت";
            this.colFDate1.FieldName = "FDate1";
            this.colFDate1.Name = "colFDate1";
            this.colFDate1.Visible = true;
            this.colFDate1.VisibleIndex = 1;
            this.colFDate2.Caption = "تاریخ سررسید";
            this.colFDate2.FieldName = "FDate2";
            this.colFDate2.Name = "colFDate2";
            this.colFDate2.Visible = true;
            this.colFDate2.VisibleIndex = 2;
            this.colBankAccountName.Caption = "حساب بانکی";
            this.colBankAccountName.FieldName = "BankAccountName";
            this.colBankAccountName.Name = "colBankAccountName";
            this.colBankAccountName.Visible = true;
            this.colBankAccountName.VisibleIndex = 3;
            this.colChequePrice.Caption = "مبلغ";
            this.colChequePrice.FieldName = "ChequePrice";
            this.colChequePrice.Name = "colChequePrice";
            this.colChequePrice.Visible = true;
            this.colChequePrice.VisibleIndex = 4;
            this.colChequePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChequePrice.DisplayFormat.FormatString = "N0";
            this.colChequePrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChequePrice", "{0:N0}"));
            this.colReceiverName.Caption = "دریافت کننده";
            this.colReceiverName.FieldName = "ReceiverName";
            this.colReceiverName.Name = "colReceiverName";
            this.colReceiverName.Visible = true;
            this.colReceiverName.VisibleIndex = 5;
            this.colStatus.Caption = "وضعیت";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colChequeNumber, this.colFDate1, this.colFDate2, this.colBankAccountName, this.colChequePrice, this.colReceiverName, this.colStatus });
            this.checkOption1.Text = "جستجو بر اساس تاریخ سررسید";
            this.checkOption1.Visible = true;
            // 
            // FrmChequePayList
            // 
            this.Name = "FrmChequePayList";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
