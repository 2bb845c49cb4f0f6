namespace Melrefen.Forms.Report
{
    partial class FrmFinanceDocuments
    {
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colDocPrice;

        private void InitializeComponent()
        {
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 0;
            this.colDocumentsCount.Caption = "تعداد";
            this.colDocumentsCount.FieldName = "DocumentsCount";
            this.colDocumentsCount.Name = "colDocumentsCount";
            this.colDocumentsCount.Visible = true;
            this.colDocumentsCount.VisibleIndex = 1;
            this.colDocPrice.Caption = "جمع مبلغ";
            this.colDocPrice.FieldName = "DocPrice";
            this.colDocPrice.Name = "colDocPrice";
            this.colDocPrice.Visible = true;
            this.colDocPrice.VisibleIndex = 2;
            this.colDocPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDocPrice.DisplayFormat.FormatString = "N0";
            this.colDocPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocPrice", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colFDate, this.colDocumentsCount, this.colDocPrice });
            this.labelOption1.Text = "نوع سند:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.checkOption1.Text = "ماهانه";
            this.checkOption1.Visible = true;
            // 
            // FrmFinanceDocuments
            // 
            this.Name = "FrmFinanceDocuments";
            this.Text = "جمع روزانه و ماهانه مبالغ اسناد امور مالی";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
