namespace Melrefen.Forms.Report
{
    partial class FrmEstateQuantity
    {
        private DevExpress.XtraGrid.Columns.GridColumn colEstateRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEstateName;
        private DevExpress.XtraGrid.Columns.GridColumn colEstateLocationName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;

        private void InitializeComponent()
        {
            this.colEstateRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstateLocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colEstateRowCode.Caption = "کد";
            this.colEstateRowCode.FieldName = "EstateRowCode";
            this.colEstateRowCode.Name = "colEstateRowCode";
            this.colEstateRowCode.Visible = true;
            this.colEstateRowCode.VisibleIndex = 0;
            this.colEstateName.Caption = "اموال";
            this.colEstateName.FieldName = "EstateName";
            this.colEstateName.Name = "colEstateName";
            this.colEstateName.Visible = true;
            this.colEstateName.VisibleIndex = 1;
            this.colEstateLocationName.Caption = "محل نگهداری";
            this.colEstateLocationName.FieldName = "EstateLocationName";
            this.colEstateLocationName.Name = "colEstateLocationName";
            this.colEstateLocationName.Visible = true;
            this.colEstateLocationName.VisibleIndex = 2;
            this.colQuantity.Caption = "موجودی";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colUnit.Caption = "واحد";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 4;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colEstateRowCode, this.colEstateName, this.colEstateLocationName, this.colQuantity, this.colUnit });
            this.labelFrom.Visible = false;
            this.dateFrom.Visible = false;
            this.labelTo.Visible = false;
            this.dateTo.Visible = false;
            this.labelOption1.Text = "محل نگهداری:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.checkOption1.Text = "فقط اموال دارای موجودی";
            this.checkOption1.Visible = true;
            // 
            // FrmEstateQuantity
            // 
            this.Name = "FrmEstateQuantity";
            this.Text = "موجودی اموال";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
