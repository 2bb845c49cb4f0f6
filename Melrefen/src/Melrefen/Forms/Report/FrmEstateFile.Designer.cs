namespace Melrefen.Forms.Report
{
    partial class FrmEstateFile
    {
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEhDocHType;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculatedInputValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculatedOutputValue;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;

        private void InitializeComponent()
        {
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEhDocHType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculatedInputValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculatedOutputValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 0;
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 1;
            this.colEhDocHType.Caption = "نوع سند";
            this.colEhDocHType.FieldName = "EhDocHType";
            this.colEhDocHType.Name = "colEhDocHType";
            this.colEhDocHType.Visible = true;
            this.colEhDocHType.VisibleIndex = 2;
            this.colCalculatedInputValue.Caption = "ورودی";
            this.colCalculatedInputValue.FieldName = "CalculatedInputValue";
            this.colCalculatedInputValue.Name = "colCalculatedInputValue";
            this.colCalculatedInputValue.Visible = true;
            this.colCalculatedInputValue.VisibleIndex = 3;
            this.colCalculatedOutputValue.Caption = "خروجی";
            this.colCalculatedOutputValue.FieldName = "CalculatedOutputValue";
            this.colCalculatedOutputValue.Name = "colCalculatedOutputValue";
            this.colCalculatedOutputValue.Visible = true;
            this.colCalculatedOutputValue.VisibleIndex = 4;
            this.colUnit.Caption = "واحد";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 5;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colFDate, this.colDocNo, this.colEhDocHType, this.colCalculatedInputValue, this.colCalculatedOutputValue, this.colUnit });
            this.labelOption1.Text = "اموال:";
            this.labelOption1.Visible = true;
            this.lookUpOption1.Visible = true;
            this.labelOption2.Text = "محل نگهداری:";
            this.labelOption2.Visible = true;
            this.lookUpOption2.Visible = true;
            // 
            // FrmEstateFile
            // 
            this.Name = "FrmEstateFile";
            this.Text = "پرونده اموال";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
