namespace Melrefen
{
    partial class FrmLast10Price
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelGood;
        private DevExpress.XtraGrid.GridControl gridControlPrices;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPrices;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraEditors.SimpleButton btnExit;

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
            this.components = new System.ComponentModel.Container();
            this.labelGood = new DevExpress.XtraEditors.LabelControl();
            this.gridControlPrices = new DevExpress.XtraGrid.GridControl();
            this.dgvPrices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrices)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGood
            this.labelGood.Name = "labelGood";
            // 
            this.labelGood.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelGood.Size = new System.Drawing.Size(600, 30);
            this.labelGood.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // btnExit
            this.btnExit.Name = "btnExit";
            // 
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnExit.Size = new System.Drawing.Size(600, 34);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // gridControlPrices
            this.gridControlPrices.Name = "gridControlPrices";
            // 
            this.gridControlPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrices.MainView = this.dgvPrices;
            // 
            // dgvPrices
            this.dgvPrices.Name = "dgvPrices";
            // 
            this.dgvPrices.GridControl = this.gridControlPrices;
            this.dgvPrices.OptionsBehavior.Editable = false;
            this.dgvPrices.OptionsView.ShowGroupPanel = false;
            // 
            // colDocNo
            this.colDocNo.Name = "colDocNo";
            // 
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Caption = "شماره فاکتور";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 0;
            // 
            // colFDate
            this.colFDate.Name = "colFDate";
            // 
            this.colFDate.FieldName = "FDate";
            this.colFDate.Caption = "تاریخ";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 1;
            // 
            // colPersonName
            this.colPersonName.Name = "colPersonName";
            // 
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Caption = "طرف حساب";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 2;
            // 
            // colQuantity
            this.colQuantity.Name = "colQuantity";
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Caption = "مقدار";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colUnitPrice
            this.colUnitPrice.Name = "colUnitPrice";
            // 
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Caption = "فی";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 4;
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.DisplayFormat.FormatString = "N0";
            this.dgvPrices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNo,
            this.colFDate,
            this.colPersonName,
            this.colQuantity,
            this.colUnitPrice});
            // 
            // FrmLast10Price
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlPrices);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.labelGood);
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Name = "FrmLast10Price";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده ده قیمت اخر کالا";
            this.Load += new System.EventHandler(this.FrmLast10Price_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrices)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
