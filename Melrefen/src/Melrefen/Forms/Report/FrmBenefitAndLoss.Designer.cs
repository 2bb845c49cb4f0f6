namespace Melrefen.Forms.Report
{
    partial class FrmBenefitAndLoss
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;

        private void InitializeComponent()
        {
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colDescription.Caption = "شرح";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colPrice.Caption = "مبلغ";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 1;
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.DisplayFormat.FormatString = "N0";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDescription, this.colPrice });
            this.checkOption1.Text = "بر اساس میانگین قیمت خرید";
            this.checkOption1.Visible = true;
            // 
            // FrmBenefitAndLoss
            // 
            this.Name = "FrmBenefitAndLoss";
            this.Text = "سود و زیان";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
