namespace Melrefen.Forms.Report
{
    partial class FrmPersonFactors
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWhDocHType;
        private DevExpress.XtraGrid.Columns.GridColumn colPayablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;

        private void InitializeComponent()
        {
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWhDocHType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colDocNo.Caption = "شماره";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 0;
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 1;
            this.colWhDocHType.Caption = "نوع فاکتور";
            this.colWhDocHType.FieldName = "WhDocHType";
            this.colWhDocHType.Name = "colWhDocHType";
            this.colWhDocHType.Visible = true;
            this.colWhDocHType.VisibleIndex = 2;
            this.colPayablePrice.Caption = "مبلغ قابل پرداخت";
            this.colPayablePrice.FieldName = "PayablePrice";
            this.colPayablePrice.Name = "colPayablePrice";
            this.colPayablePrice.Visible = true;
            this.colPayablePrice.VisibleIndex = 3;
            this.colPayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayablePrice.DisplayFormat.FormatString = "N0";
            this.colPayablePrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayablePrice", "{0:N0}"));
            this.colDescription.Caption = "شرح";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDocNo, this.colFDate, this.colWhDocHType, this.colPayablePrice, this.colDescription });
            this.btnPick1.Text = "طرف حساب...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            // 
            // FrmPersonFactors
            // 
            this.Name = "FrmPersonFactors";
            this.Text = "فاکتورهای مربوط به یک شخص";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
