namespace Melrefen.Forms.Report
{
    partial class FrmTrialBalance
    {
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBedTurnover;
        private DevExpress.XtraGrid.Columns.GridColumn colBesTurnover;
        private DevExpress.XtraGrid.Columns.GridColumn colBedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBesPrice;

        private void InitializeComponent()
        {
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedTurnover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBesTurnover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colAccountName.Caption = "حساب کل";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 0;
            this.colBedTurnover.Caption = "گردش بدهکار";
            this.colBedTurnover.FieldName = "BedTurnover";
            this.colBedTurnover.Name = "colBedTurnover";
            this.colBedTurnover.Visible = true;
            this.colBedTurnover.VisibleIndex = 1;
            this.colBedTurnover.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedTurnover.DisplayFormat.FormatString = "N0";
            this.colBedTurnover.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BedTurnover", "{0:N0}"));
            this.colBesTurnover.Caption = "گردش بستانکار";
            this.colBesTurnover.FieldName = "BesTurnover";
            this.colBesTurnover.Name = "colBesTurnover";
            this.colBesTurnover.Visible = true;
            this.colBesTurnover.VisibleIndex = 2;
            this.colBesTurnover.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesTurnover.DisplayFormat.FormatString = "N0";
            this.colBesTurnover.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BesTurnover", "{0:N0}"));
            this.colBedPrice.Caption = "مانده بدهکار";
            this.colBedPrice.FieldName = "BedPrice";
            this.colBedPrice.Name = "colBedPrice";
            this.colBedPrice.Visible = true;
            this.colBedPrice.VisibleIndex = 3;
            this.colBedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedPrice.DisplayFormat.FormatString = "N0";
            this.colBedPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BedPrice", "{0:N0}"));
            this.colBesPrice.Caption = "مانده بستانکار";
            this.colBesPrice.FieldName = "BesPrice";
            this.colBesPrice.Name = "colBesPrice";
            this.colBesPrice.Visible = true;
            this.colBesPrice.VisibleIndex = 4;
            this.colBesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesPrice.DisplayFormat.FormatString = "N0";
            this.colBesPrice.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BesPrice", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAccountName, this.colBedTurnover, this.colBesTurnover, this.colBedPrice, this.colBesPrice });
            // 
            // FrmTrialBalance
            // 
            this.Name = "FrmTrialBalance";
            this.Text = "تراز آزمایشی";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
