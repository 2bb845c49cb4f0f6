namespace Melrefen.Forms.Report
{
    partial class FrmPosReport
    {
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraGrid.Columns.GridColumn colPosFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPosTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackingNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertedBy;

        private void InitializeComponent()
        {
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colPosName.Caption = "کارتخوان";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 0;
            this.colPosFDate.Caption = "تاریخ";
            this.colPosFDate.FieldName = "PosFDate";
            this.colPosFDate.Name = "colPosFDate";
            this.colPosFDate.Visible = true;
            this.colPosFDate.VisibleIndex = 1;
            this.colPosTime.Caption = "ساعت";
            this.colPosTime.FieldName = "PosTime";
            this.colPosTime.Name = "colPosTime";
            this.colPosTime.Visible = true;
            this.colPosTime.VisibleIndex = 2;
            this.colPrice.Caption = "مبلغ";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.DisplayFormat.FormatString = "N0";
            this.colPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Price", "{0:N0}"));
            this.colCardNumber.Caption = "شماره کارت";
            this.colCardNumber.FieldName = "CardNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 4;
            this.colTrackingNumber.Caption = "شماره پیگیری";
            this.colTrackingNumber.FieldName = "TrackingNumber";
            this.colTrackingNumber.Name = "colTrackingNumber";
            this.colTrackingNumber.Visible = true;
            this.colTrackingNumber.VisibleIndex = 5;
            this.colStatus.Caption = "وضعیت";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            this.colInsertedBy.Caption = "کاربر";
            this.colInsertedBy.FieldName = "InsertedBy";
            this.colInsertedBy.Name = "colInsertedBy";
            this.colInsertedBy.Visible = true;
            this.colInsertedBy.VisibleIndex = 7;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPosName, this.colPosFDate, this.colPosTime, this.colPrice, this.colCardNumber, this.colTrackingNumber, this.colStatus, this.colInsertedBy });
            this.btnPick1.Text = "شعبه...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            // 
            // FrmPosReport
            // 
            this.Name = "FrmPosReport";
            this.Text = "پوزها";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
