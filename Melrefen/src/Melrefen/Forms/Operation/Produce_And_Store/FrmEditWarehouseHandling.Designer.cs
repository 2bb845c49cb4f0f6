namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class FrmEditWarehouseHandling
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateBy;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateDate;

        private void InitializeComponent()
        {
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 0;
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 1;
            this.colWarehouse.Caption = "انبار";
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 2;
            this.colDescription.Caption = "توضیحات";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colInsertBy.Caption = "ثبت کننده";
            this.colInsertBy.FieldName = "InsertBy";
            this.colInsertBy.Name = "colInsertBy";
            this.colInsertBy.Visible = true;
            this.colInsertBy.VisibleIndex = 4;
            this.colInsertDate.Caption = "تاریخ ثبت";
            this.colInsertDate.FieldName = "InsertDate";
            this.colInsertDate.Name = "colInsertDate";
            this.colInsertDate.Visible = true;
            this.colInsertDate.VisibleIndex = 5;
            this.colUpdateBy.Caption = "ویرایش کننده";
            this.colUpdateBy.FieldName = "UpdateBy";
            this.colUpdateBy.Name = "colUpdateBy";
            this.colUpdateBy.Visible = true;
            this.colUpdateBy.VisibleIndex = 6;
            this.colUpdateDate.Caption = "تاریخ ویرایش";
            this.colUpdateDate.FieldName = "UpdateDate";
            this.colUpdateDate.Name = "colUpdateDate";
            this.colUpdateDate.Visible = true;
            this.colUpdateDate.VisibleIndex = 7;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDocNo, this.colFDate, this.colWarehouse, this.colDescription, this.colInsertBy, this.colInsertDate, this.colUpdateBy, this.colUpdateDate });
            // 
            // FrmEditWarehouseHandling
            // 
            this.Name = "FrmEditWarehouseHandling";
            this.Text = "ویرایش سند انبارگردانی";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
