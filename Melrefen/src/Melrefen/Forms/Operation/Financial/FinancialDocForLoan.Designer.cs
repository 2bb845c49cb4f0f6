namespace Melrefen.Forms.Operation.Financial
{
    partial class FinancialDocForLoan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControlDocD = new DevExpress.XtraGrid.GridControl();
            this.dgvDocD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocD)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlDocD
            // 
            this.gridControlDocD.MainView = this.dgvDocD;
            this.gridControlDocD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvDocD });
            this.gridControlDocD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDocD.Name = "gridControlDocD";
            this.gridControlDocD.TabIndex = 0;
            // 
            // dgvDocD
            // 
            this.dgvDocD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colRowID, this.colFDate, this.colRowDesc, this.colDescription, this.colBedPrice, this.colBesPrice, this.colNote });
            this.dgvDocD.GridControl = this.gridControlDocD;
            this.dgvDocD.Name = "dgvDocD";
            this.dgvDocD.OptionsBehavior.Editable = false;
            this.dgvDocD.OptionsView.ShowGroupPanel = false;
            this.dgvDocD.DoubleClick += new System.EventHandler(this.DgvDocD_DoubleClick);
            // 
            // colRowID
            // 
            this.colRowID.Caption = "ID";
            this.colRowID.FieldName = "RowID";
            this.colRowID.Name = "colRowID";
            // 
            // colFDate
            // 
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 1;
            // 
            // colRowDesc
            // 
            this.colRowDesc.Caption = "شرح";
            this.colRowDesc.FieldName = "RowDesc";
            this.colRowDesc.Name = "colRowDesc";
            this.colRowDesc.Visible = true;
            this.colRowDesc.VisibleIndex = 2;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "توضیحات";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            // 
            // colBedPrice
            // 
            this.colBedPrice.Caption = "بدهکار";
            this.colBedPrice.FieldName = "BedPrice";
            this.colBedPrice.Name = "colBedPrice";
            this.colBedPrice.Visible = true;
            this.colBedPrice.VisibleIndex = 4;
            this.colBedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedPrice.DisplayFormat.FormatString = "N0";
            // 
            // colBesPrice
            // 
            this.colBesPrice.Caption = "بستانکار";
            this.colBesPrice.FieldName = "BesPrice";
            this.colBesPrice.Name = "colBesPrice";
            this.colBesPrice.Visible = true;
            this.colBesPrice.VisibleIndex = 5;
            this.colBesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesPrice.DisplayFormat.FormatString = "N0";
            // 
            // colNote
            // 
            this.colNote.Caption = "یادداشت";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 6;
            // 
            // FinancialDocForLoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 420);
            this.Controls.Add(this.gridControlDocD);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Name = "FinancialDocForLoan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "اسناد مالی اقساط وام";
            this.Load += new System.EventHandler(this.FinancialDocForLoan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FinancialDocForLoan_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocD)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlDocD;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDocD;
        private DevExpress.XtraGrid.Columns.GridColumn colRowID;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRowDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBesPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
    }
}
