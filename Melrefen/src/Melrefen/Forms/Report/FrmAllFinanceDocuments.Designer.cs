namespace Melrefen.Forms.Report
{
    partial class FrmAllFinanceDocuments
    {
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDebtor;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditor;
        private DevExpress.XtraGrid.Columns.GridColumn colDocPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRegard;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;

        private void InitializeComponent()
        {
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebtor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 0;
            this.colDocType.Caption = "نوع سند";
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 1;
            this.colDebtor.Caption = "بدهکار";
            this.colDebtor.FieldName = "Debtor";
            this.colDebtor.Name = "colDebtor";
            this.colDebtor.Visible = true;
            this.colDebtor.VisibleIndex = 2;
            this.colCreditor.Caption = "بستانکار";
            this.colCreditor.FieldName = "Creditor";
            this.colCreditor.Name = "colCreditor";
            this.colCreditor.Visible = true;
            this.colCreditor.VisibleIndex = 3;
            this.colDocPrice.Caption = "مبلغ";
            this.colDocPrice.FieldName = "DocPrice";
            this.colDocPrice.Name = "colDocPrice";
            this.colDocPrice.Visible = true;
            this.colDocPrice.VisibleIndex = 4;
            this.colDocPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDocPrice.DisplayFormat.FormatString = "N0";
            this.colDocPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocPrice", "{0:N0}"));
            this.colRegard.Caption = "بابت";
            this.colRegard.FieldName = "Regard";
            this.colRegard.Name = "colRegard";
            this.colRegard.Visible = true;
            this.colRegard.VisibleIndex = 5;
            this.colDescription.Caption = "شرح";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 6;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colFDate, this.colDocType, this.colDebtor, this.colCreditor, this.colDocPrice, this.colRegard, this.colDescription });
            // 
            // FrmAllFinanceDocuments
            // 
            this.Name = "FrmAllFinanceDocuments";
            this.Text = "ریز اسناد امور مالی";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
