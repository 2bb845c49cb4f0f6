namespace Melrefen.Forms.Document
{
    partial class FrmUnregisteredFactors
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTempType;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colFactorPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;

        private void InitializeComponent()
        {
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactorPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colDocNo.Caption = "شماره فاکتور";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 0;
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 1;
            this.colTempType.Caption = "نوع";
            this.colTempType.FieldName = "TempType";
            this.colTempType.Name = "colTempType";
            this.colTempType.Visible = true;
            this.colTempType.VisibleIndex = 2;
            this.colPersonCode.Caption = "کد طرف حساب";
            this.colPersonCode.FieldName = "PersonCode";
            this.colPersonCode.Name = "colPersonCode";
            this.colPersonCode.Visible = true;
            this.colPersonCode.VisibleIndex = 3;
            this.colPersonName.Caption = "طرف حساب";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 4;
            this.colFactorPrice.Caption = "مبلغ فاکتور";
            this.colFactorPrice.FieldName = "FactorPrice";
            this.colFactorPrice.Name = "colFactorPrice";
            this.colFactorPrice.Visible = true;
            this.colFactorPrice.VisibleIndex = 5;
            this.colFactorPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFactorPrice.DisplayFormat.FormatString = "N0";
            this.colFactorPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FactorPrice", "{0:N0}"));
            this.colDescription.Caption = "توضیحات";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 6;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDocNo, this.colFDate, this.colTempType, this.colPersonCode, this.colPersonName, this.colFactorPrice, this.colDescription });
            this.labelFrom.Visible = false;
            this.dateFrom.Visible = false;
            this.labelTo.Visible = false;
            this.dateTo.Visible = false;
            this.labelOption1.Text = "نوع فاکتور:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            // 
            // FrmUnregisteredFactors
            // 
            this.Name = "FrmUnregisteredFactors";
            this.Text = "فاکتورهای ثبت نشده";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
