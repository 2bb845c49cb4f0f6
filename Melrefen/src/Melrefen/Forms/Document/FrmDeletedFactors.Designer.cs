namespace Melrefen.Forms.Document
{
    partial class FrmDeletedFactors
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn coldeleteby;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;

        private void InitializeComponent()
        {
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeleteby = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colDocNo.Caption = "شماره فاکتور";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 0;
            this.colFDate.Caption = "تاریخ فاکتور";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 1;
            this.colPersonName.Caption = "طرف حساب";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 2;
            this.colPayablePrice.Caption = "مبلغ قابل پرداخت";
            this.colPayablePrice.FieldName = "PayablePrice";
            this.colPayablePrice.Name = "colPayablePrice";
            this.colPayablePrice.Visible = true;
            this.colPayablePrice.VisibleIndex = 3;
            this.colPayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayablePrice.DisplayFormat.FormatString = "N0";
            this.colPayablePrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayablePrice", "{0:N0}"));
            this.colInsertBy.Caption = "ثبت کننده";
            this.colInsertBy.FieldName = "InsertBy";
            this.colInsertBy.Name = "colInsertBy";
            this.colInsertBy.Visible = true;
            this.colInsertBy.VisibleIndex = 4;
            this.colDeleteFDate.Caption = "تاریخ حذف";
            this.colDeleteFDate.FieldName = "DeleteFDate";
            this.colDeleteFDate.Name = "colDeleteFDate";
            this.colDeleteFDate.Visible = true;
            this.colDeleteFDate.VisibleIndex = 5;
            this.colDeleteTime.Caption = "ساعت حذف";
            this.colDeleteTime.FieldName = "DeleteTime";
            this.colDeleteTime.Name = "colDeleteTime";
            this.colDeleteTime.Visible = true;
            this.colDeleteTime.VisibleIndex = 6;
            this.coldeleteby.Caption = "حذف کننده";
            this.coldeleteby.FieldName = "deleteby";
            this.coldeleteby.Name = "coldeleteby";
            this.coldeleteby.Visible = true;
            this.coldeleteby.VisibleIndex = 7;
            this.colDescription.Caption = "توضیحات";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 8;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDocNo, this.colFDate, this.colPersonName, this.colPayablePrice, this.colInsertBy, this.colDeleteFDate, this.colDeleteTime, this.coldeleteby, this.colDescription });
            this.labelOption1.Text = "نوع فاکتور:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            // 
            // FrmDeletedFactors
            // 
            this.Name = "FrmDeletedFactors";
            this.Text = "فاکتورهای حذف شده";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
