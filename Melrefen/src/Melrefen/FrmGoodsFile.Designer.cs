namespace Melrefen
{
    partial class FrmGoodsFile
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtGoodCode;
        private DevExpress.XtraEditors.LabelControl labelGood;
        private DevExpress.XtraGrid.GridControl gridControlStock;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvStock;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colStock;
        private DevExpress.XtraGrid.GridControl gridControlMoves;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMoves;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colInput;
        private DevExpress.XtraGrid.Columns.GridColumn colOutput;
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
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGoodCode = new DevExpress.XtraEditors.TextEdit();
            this.labelGood = new DevExpress.XtraEditors.LabelControl();
            this.gridControlStock = new DevExpress.XtraGrid.GridControl();
            this.dgvStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlMoves = new DevExpress.XtraGrid.GridControl();
            this.dgvMoves = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInput = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutput = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMoves)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            this.panelTop.Name = "panelTop";
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(700, 40);
            // 
            // label1
            this.label1.Name = "label1";
            // 
            this.label1.Location = new System.Drawing.Point(610, 10);
            this.label1.Size = new System.Drawing.Size(80, 22);
            this.label1.Text = "کد کالا";
            // 
            // txtGoodCode
            this.txtGoodCode.Name = "txtGoodCode";
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(480, 7);
            this.txtGoodCode.Size = new System.Drawing.Size(120, 26);
            this.txtGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtGoodCode_KeyDown);
            // 
            // labelGood
            this.labelGood.Name = "labelGood";
            // 
            this.labelGood.Location = new System.Drawing.Point(20, 10);
            this.labelGood.Size = new System.Drawing.Size(450, 22);
            this.labelGood.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // gridControlStock
            this.gridControlStock.Name = "gridControlStock";
            // 
            this.gridControlStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlStock.Size = new System.Drawing.Size(700, 120);
            this.gridControlStock.MainView = this.dgvStock;
            // 
            // dgvStock
            this.dgvStock.Name = "dgvStock";
            // 
            this.dgvStock.GridControl = this.gridControlStock;
            this.dgvStock.OptionsBehavior.Editable = false;
            this.dgvStock.OptionsView.ShowGroupPanel = false;
            // 
            // colWarehouse
            this.colWarehouse.Name = "colWarehouse";
            // 
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.Caption = "انبار";
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 0;
            // 
            // colStock
            this.colStock.Name = "colStock";
            // 
            this.colStock.FieldName = "Stock";
            this.colStock.Caption = "موجودی";
            this.colStock.Visible = true;
            this.colStock.VisibleIndex = 1;
            // 
            // btnExit
            this.btnExit.Name = "btnExit";
            // 
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnExit.Size = new System.Drawing.Size(700, 34);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // gridControlMoves
            this.gridControlMoves.Name = "gridControlMoves";
            // 
            this.gridControlMoves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMoves.MainView = this.dgvMoves;
            // 
            // dgvMoves
            this.dgvMoves.Name = "dgvMoves";
            // 
            this.dgvMoves.GridControl = this.gridControlMoves;
            this.dgvMoves.OptionsBehavior.Editable = false;
            this.dgvMoves.OptionsView.ShowGroupPanel = false;
            // 
            // colDocNo
            this.colDocNo.Name = "colDocNo";
            // 
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Caption = "شماره";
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
            // colType
            this.colType.Name = "colType";
            // 
            this.colType.FieldName = "Type";
            this.colType.Caption = "نوع سند";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            // 
            // colInput
            this.colInput.Name = "colInput";
            // 
            this.colInput.FieldName = "InputValue";
            this.colInput.Caption = "ورودی";
            this.colInput.Visible = true;
            this.colInput.VisibleIndex = 3;
            // 
            // colOutput
            this.colOutput.Name = "colOutput";
            // 
            this.colOutput.FieldName = "OutputValue";
            this.colOutput.Caption = "خروجی";
            this.colOutput.Visible = true;
            this.colOutput.VisibleIndex = 4;
            // 
            // colUnitPrice
            this.colUnitPrice.Name = "colUnitPrice";
            // 
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Caption = "فی";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 5;
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.DisplayFormat.FormatString = "N0";
            this.panelTop.Controls.Add(this.labelGood);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.label1);
            this.dgvStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouse,
            this.colStock});
            this.dgvMoves.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNo,
            this.colFDate,
            this.colType,
            this.colInput,
            this.colOutput,
            this.colUnitPrice});
            // 
            // FrmGoodsFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlMoves);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.gridControlStock);
            this.Controls.Add(this.panelTop);
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Name = "FrmGoodsFile";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرونده کالا";
            this.Load += new System.EventHandler(this.FrmGoodsFile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMoves)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
