namespace Melrefen.Forms.Report
{
    partial class FrmAccountingBookReport
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBesPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainingType;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;

        private void InitializeComponent()
        {
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainingType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colDate.Caption = "تاریخ";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDocDescription.Caption = "شرح";
            this.colDocDescription.FieldName = "DocDescription";
            this.colDocDescription.Name = "colDocDescription";
            this.colDocDescription.Visible = true;
            this.colDocDescription.VisibleIndex = 1;
            this.colBedPrice.Caption = "بدهکار";
            this.colBedPrice.FieldName = "BedPrice";
            this.colBedPrice.Name = "colBedPrice";
            this.colBedPrice.Visible = true;
            this.colBedPrice.VisibleIndex = 2;
            this.colBedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedPrice.DisplayFormat.FormatString = "N0";
            this.colBesPrice.Caption = "بستانکار";
            this.colBesPrice.FieldName = "BesPrice";
            this.colBesPrice.Name = "colBesPrice";
            this.colBesPrice.Visible = true;
            this.colBesPrice.VisibleIndex = 3;
            this.colBesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesPrice.DisplayFormat.FormatString = "N0";
            this.colAccountBalance.Caption = "مانده";
            this.colAccountBalance.FieldName = "AccountBalance";
            this.colAccountBalance.Name = "colAccountBalance";
            this.colAccountBalance.Visible = true;
            this.colAccountBalance.VisibleIndex = 4;
            this.colAccountBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAccountBalance.DisplayFormat.FormatString = "N0";
            this.colRemainingType.Caption = "تشخیص";
            this.colRemainingType.FieldName = "RemainingType";
            this.colRemainingType.Name = "colRemainingType";
            this.colRemainingType.Visible = true;
            this.colRemainingType.VisibleIndex = 5;
            this.colDescription.Caption = "شرح سند";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 6;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDate, this.colDocDescription, this.colBedPrice, this.colBesPrice, this.colAccountBalance, this.colRemainingType, this.colDescription });
            this.labelOption1.Text = "نوع حساب:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.btnPick1.Text = "حساب...";
            this.btnPick1.Visible = true;
            this.labelPick1.Visible = true;
            this.btnClear1.Visible = true;
            this.checkOption1.Text = "نمایش شرح سند";
            this.checkOption1.Visible = true;
            // 
            // FrmAccountingBookReport
            // 
            this.Name = "FrmAccountingBookReport";
            this.Text = "دفتر حساب";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
