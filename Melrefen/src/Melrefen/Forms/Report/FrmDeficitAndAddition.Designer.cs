namespace Melrefen.Forms.Report
{
    partial class FrmDeficitAndAddition
    {
        private DevExpress.XtraGrid.Columns.GridColumn colUserRowName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeficit;
        private DevExpress.XtraGrid.Columns.GridColumn colAddition;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailBedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailBesPrice;

        private void InitializeComponent()
        {
            this.colUserRowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeficit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailBedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailBesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colUserRowName.Caption = "صندوقدار";
            this.colUserRowName.FieldName = "UserRowName";
            this.colUserRowName.Name = "colUserRowName";
            this.colUserRowName.Visible = true;
            this.colUserRowName.VisibleIndex = 0;
            this.colDeficit.Caption = "کسری";
            this.colDeficit.FieldName = "Deficit";
            this.colDeficit.Name = "colDeficit";
            this.colDeficit.Visible = true;
            this.colDeficit.VisibleIndex = 1;
            this.colDeficit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDeficit.DisplayFormat.FormatString = "N0";
            this.colDeficit.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Deficit", "{0:N0}"));
            this.colAddition.Caption = "اضافه";
            this.colAddition.FieldName = "Addition";
            this.colAddition.Name = "colAddition";
            this.colAddition.Visible = true;
            this.colAddition.VisibleIndex = 2;
            this.colAddition.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAddition.DisplayFormat.FormatString = "N0";
            this.colAddition.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Addition", "{0:N0}"));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUserRowName, this.colDeficit, this.colAddition });
            this.colDetailDate.Caption = "تاریخ";
            this.colDetailDate.FieldName = "Date";
            this.colDetailDate.Name = "colDetailDate";
            this.colDetailDate.Visible = true;
            this.colDetailDate.VisibleIndex = 0;
            this.colDetailDescription.Caption = "شرح";
            this.colDetailDescription.FieldName = "Description";
            this.colDetailDescription.Name = "colDetailDescription";
            this.colDetailDescription.Visible = true;
            this.colDetailDescription.VisibleIndex = 1;
            this.colDetailBedPrice.Caption = "بدهکار";
            this.colDetailBedPrice.FieldName = "BedPrice";
            this.colDetailBedPrice.Name = "colDetailBedPrice";
            this.colDetailBedPrice.Visible = true;
            this.colDetailBedPrice.VisibleIndex = 2;
            this.colDetailBedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailBedPrice.DisplayFormat.FormatString = "N0";
            this.colDetailBesPrice.Caption = "بستانکار";
            this.colDetailBesPrice.FieldName = "BesPrice";
            this.colDetailBesPrice.Name = "colDetailBesPrice";
            this.colDetailBesPrice.Visible = true;
            this.colDetailBesPrice.VisibleIndex = 3;
            this.colDetailBesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailBesPrice.DisplayFormat.FormatString = "N0";
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDetailDate, this.colDetailDescription, this.colDetailBedPrice, this.colDetailBesPrice });
            this.panelDetail.Visible = true;
            // 
            // FrmDeficitAndAddition
            // 
            this.Name = "FrmDeficitAndAddition";
            this.Text = "کسر و اضافه صندوقداران";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
