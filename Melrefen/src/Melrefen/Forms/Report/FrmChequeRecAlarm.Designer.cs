namespace Melrefen.Forms.Report
{
    partial class FrmChequeRecAlarm
    {
        private DevExpress.XtraGrid.Columns.GridColumn colChequeNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colBankName;
        private DevExpress.XtraGrid.Columns.GridColumn colChequePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDaysToDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPayerName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;

        private void InitializeComponent()
        {
            this.colChequeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChequePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaysToDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colChequeNumber.Caption = "شماره چک";
            this.colChequeNumber.FieldName = "ChequeNumber";
            this.colChequeNumber.Name = "colChequeNumber";
            this.colChequeNumber.Visible = true;
            this.colChequeNumber.VisibleIndex = 0;
            this.colFDate1.Caption = "تاریخ دریافت";
            this.colFDate1.FieldName = "FDate1";
            this.colFDate1.Name = "colFDate1";
            this.colFDate1.Visible = true;
            this.colFDate1.VisibleIndex = 1;
            this.colFDate2.Caption = "تاریخ سررسید";
            this.colFDate2.FieldName = "FDate2";
            this.colFDate2.Name = "colFDate2";
            this.colFDate2.Visible = true;
            this.colFDate2.VisibleIndex = 2;
            this.colBankName.Caption = "بانک";
            this.colBankName.FieldName = "BankName";
            this.colBankName.Name = "colBankName";
            this.colBankName.Visible = true;
            this.colBankName.VisibleIndex = 3;
            this.colChequePrice.Caption = "مبلغ";
            this.colChequePrice.FieldName = "ChequePrice";
            this.colChequePrice.Name = "colChequePrice";
            this.colChequePrice.Visible = true;
            this.colChequePrice.VisibleIndex = 4;
            this.colChequePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChequePrice.DisplayFormat.FormatString = "N0";
            this.colChequePrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChequePrice", "{0:N0}"));
            this.colDaysToDueDate.Caption = "روز تا سررسید";
            this.colDaysToDueDate.FieldName = "DaysToDueDate";
            this.colDaysToDueDate.Name = "colDaysToDueDate";
            this.colDaysToDueDate.Visible = true;
            this.colDaysToDueDate.VisibleIndex = 5;
            this.colPayerName.Caption = "پرداخت کننده";
            this.colPayerName.FieldName = "PayerName";
            this.colPayerName.Name = "colPayerName";
            this.colPayerName.Visible = true;
            this.colPayerName.VisibleIndex = 6;
            this.colStatus.Caption = "وضعیت";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 7;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colChequeNumber, this.colFDate1, this.colFDate2, this.colBankName, this.colChequePrice, this.colDaysToDueDate, this.colPayerName, this.colStatus });
            this.labelFrom.Visible = false;
            this.dateFrom.Visible = false;
            this.labelTo.Visible = false;
            this.dateTo.Visible = false;
            this.labelText1.Text = "تا چند روز آینده:";
            this.labelText1.Visible = true;
            this.textEdit1.Visible = true;
            this.textEdit1.Text = "0";
            // 
            // FrmChequeRecAlarm
            // 
            this.Name = "FrmChequeRecAlarm";
            this.Text = "هشدار چک‌های دریافتی";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
