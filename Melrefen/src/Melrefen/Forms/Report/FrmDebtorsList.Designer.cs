namespace Melrefen.Forms.Report
{
    partial class FrmDebtorsList
    {
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonType;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainder;

        private void InitializeComponent()
        {
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colPersonType.Caption = "نوع";
            this.colPersonType.FieldName = "PersonType";
            this.colPersonType.Name = "colPersonType";
            this.colPersonType.Visible = true;
            this.colPersonType.VisibleIndex = 2;
            this.colMobile.Caption = "موبایل";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 3;
            this.colPhone.Caption = "تلفن";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 4;
            this.colRemainder.Caption = "مانده";
            this.colRemainder.FieldName = "Remainder";
            this.colRemainder.Name = "colRemainder";
            this.colRemainder.Visible = true;
            this.colRemainder.VisibleIndex = 5;
            this.colRemainder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemainder.DisplayFormat.FormatString = "N0";
            this.colRemainder.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Remainder", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCode, this.colName, this.colPersonType, this.colMobile, this.colPhone, this.colRemainder });
            this.labelFrom.Visible = false;
            this.dateFrom.Visible = false;
            this.labelTo.Visible = false;
            this.dateTo.Visible = false;
            this.labelOption1.Text = "نوع طرف حساب:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            // 
            // FrmDebtorsList
            // 
            this.Name = "FrmDebtorsList";
            this.Text = "لیست بدهکاران";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
