namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class FrmEditDocumentProduce
    {
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn colFDateInsert;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateBy;
        private DevExpress.XtraGrid.Columns.GridColumn colFDateUpdate;

        private void InitializeComponent()
        {
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDateInsert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDateUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colFDateInsert.Caption = "تاریخ ثبت";
            this.colFDateInsert.FieldName = "FDateInsert";
            this.colFDateInsert.Name = "colFDateInsert";
            this.colFDateInsert.Visible = true;
            this.colFDateInsert.VisibleIndex = 5;
            this.colUpdateBy.Caption = "ویرایش کننده";
            this.colUpdateBy.FieldName = "UpdateBy";
            this.colUpdateBy.Name = "colUpdateBy";
            this.colUpdateBy.Visible = true;
            this.colUpdateBy.VisibleIndex = 6;
            this.colFDateUpdate.Caption = "تاریخ ویرایش";
            this.colFDateUpdate.FieldName = "FDateUpdate";
            this.colFDateUpdate.Name = "colFDateUpdate";
            this.colFDateUpdate.Visible = true;
            this.colFDateUpdate.VisibleIndex = 7;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDocNo, this.colFDate, this.colWarehouse, this.colDescription, this.colInsertBy, this.colFDateInsert, this.colUpdateBy, this.colFDateUpdate });
            // 
            // FrmEditDocumentProduce
            // 
            this.Name = "FrmEditDocumentProduce";
            this.Text = "ویرایش اسناد تولید";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
