namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class FrmWarehouseHandling
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private System.Windows.Forms.Label labelWarehouse;
        private DevExpress.XtraEditors.LookUpEdit cboWarehouse;
        private System.Windows.Forms.Label labelDocNo;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.Label labelDate;
        private Atf.UI.DateTimeSelector dateTimeSelector1;
        private System.Windows.Forms.Label labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label labelBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn Index;
        private DevExpress.XtraGrid.Columns.GridColumn RowCode;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName;
        private DevExpress.XtraGrid.Columns.GridColumn Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityUnit;
        private DevExpress.XtraGrid.Columns.GridColumn Counting;
        private DevExpress.XtraGrid.Columns.GridColumn CountingUnit;
        private DevExpress.XtraGrid.Columns.GridColumn WarehouseAdditions;
        private DevExpress.XtraGrid.Columns.GridColumn WarehouseDeductions;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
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
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelWarehouse = new System.Windows.Forms.Label();
            this.cboWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDocNo = new System.Windows.Forms.Label();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTimeSelector1 = new Atf.UI.DateTimeSelector();
            this.labelDescription = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelBarcode = new System.Windows.Forms.Label();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Counting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CountingUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WarehouseAdditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WarehouseDeductions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelWarehouse);
            this.panelHeader.Controls.Add(this.cboWarehouse);
            this.panelHeader.Controls.Add(this.labelDocNo);
            this.panelHeader.Controls.Add(this.txtDocNo);
            this.panelHeader.Controls.Add(this.labelDate);
            this.panelHeader.Controls.Add(this.dateTimeSelector1);
            this.panelHeader.Controls.Add(this.labelDescription);
            this.panelHeader.Controls.Add(this.txtDescription);
            this.panelHeader.Controls.Add(this.labelBarcode);
            this.panelHeader.Controls.Add(this.txtBarcode);
            this.panelHeader.Controls.Add(this.btnRemove);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(900, 116);
            // 
            // labelWarehouse
            // 
            this.labelWarehouse.AutoSize = true;
            this.labelWarehouse.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelWarehouse.Location = new System.Drawing.Point(820, 12);
            this.labelWarehouse.Name = "labelWarehouse";
            this.labelWarehouse.Text = "انبار:";
            // 
            // cboWarehouse
            // 
            this.cboWarehouse.Location = new System.Drawing.Point(640, 9);
            this.cboWarehouse.Name = "cboWarehouse";
            this.cboWarehouse.Size = new System.Drawing.Size(170, 22);
            // 
            // labelDocNo
            // 
            this.labelDocNo.AutoSize = true;
            this.labelDocNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDocNo.Location = new System.Drawing.Point(560, 12);
            this.labelDocNo.Name = "labelDocNo";
            this.labelDocNo.Text = "شماره سند:";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(380, 9);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(170, 22);
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDate.Location = new System.Drawing.Point(820, 48);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = "تاریخ:";
            // 
            // dateTimeSelector1
            // 
            this.dateTimeSelector1.Location = new System.Drawing.Point(640, 45);
            this.dateTimeSelector1.Name = "dateTimeSelector1";
            this.dateTimeSelector1.Size = new System.Drawing.Size(170, 22);
            this.dateTimeSelector1.UsePersianFormat = true;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDescription.Location = new System.Drawing.Point(560, 48);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "توضیحات:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(180, 45);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(370, 22);
            // 
            // labelBarcode
            // 
            this.labelBarcode.AutoSize = true;
            this.labelBarcode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelBarcode.Location = new System.Drawing.Point(820, 84);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Text = "بارکد کالا:";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(560, 81);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(250, 22);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBarcode_KeyDown);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(440, 79);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(110, 26);
            this.btnRemove.Text = "حذف ردیف";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // dgvGoods
            // 
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.HiddenEditor += new System.EventHandler(this.DgvGoods_HiddenEditor);
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Index,
            this.RowCode,
            this.ProductName,
            this.Quantity,
            this.QuantityUnit,
            this.Counting,
            this.CountingUnit,
            this.WarehouseAdditions,
            this.WarehouseDeductions});
            // 
            // Index
            // 
            this.Index.Caption = "ردیف";
            this.Index.FieldName = "Index";
            this.Index.Name = "Index";
            this.Index.OptionsColumn.AllowEdit = false;
            this.Index.Visible = true;
            this.Index.VisibleIndex = 0;
            // 
            // RowCode
            // 
            this.RowCode.Caption = "بارکد کالا";
            this.RowCode.FieldName = "RowCode";
            this.RowCode.Name = "RowCode";
            this.RowCode.OptionsColumn.AllowEdit = false;
            this.RowCode.Visible = true;
            this.RowCode.VisibleIndex = 1;
            // 
            // ProductName
            // 
            this.ProductName.Caption = "نام کالا";
            this.ProductName.FieldName = "ProductName";
            this.ProductName.Name = "ProductName";
            this.ProductName.OptionsColumn.AllowEdit = false;
            this.ProductName.Visible = true;
            this.ProductName.VisibleIndex = 2;
            // 
            // Quantity
            // 
            this.Quantity.Caption = "موجودی";
            this.Quantity.FieldName = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.OptionsColumn.AllowEdit = false;
            this.Quantity.Visible = true;
            this.Quantity.VisibleIndex = 3;
            // 
            // QuantityUnit
            // 
            this.QuantityUnit.Caption = "واحد موجودی";
            this.QuantityUnit.FieldName = "QuantityUnit";
            this.QuantityUnit.Name = "QuantityUnit";
            this.QuantityUnit.OptionsColumn.AllowEdit = false;
            this.QuantityUnit.Visible = true;
            this.QuantityUnit.VisibleIndex = 4;
            // 
            // Counting
            // 
            this.Counting.Caption = "شمارش";
            this.Counting.FieldName = "Counting";
            this.Counting.Name = "Counting";
            this.Counting.Visible = true;
            this.Counting.VisibleIndex = 5;
            // 
            // CountingUnit
            // 
            this.CountingUnit.Caption = "واحد شمارش";
            this.CountingUnit.FieldName = "CountingUnit";
            this.CountingUnit.Name = "CountingUnit";
            this.CountingUnit.OptionsColumn.AllowEdit = false;
            this.CountingUnit.Visible = true;
            this.CountingUnit.VisibleIndex = 6;
            // 
            // WarehouseAdditions
            // 
            this.WarehouseAdditions.Caption = "اضافه انبار";
            this.WarehouseAdditions.FieldName = "WarehouseAdditions";
            this.WarehouseAdditions.Name = "WarehouseAdditions";
            this.WarehouseAdditions.OptionsColumn.AllowEdit = false;
            this.WarehouseAdditions.Visible = true;
            this.WarehouseAdditions.VisibleIndex = 7;
            // 
            // WarehouseDeductions
            // 
            this.WarehouseDeductions.Caption = "کسری انبار";
            this.WarehouseDeductions.FieldName = "WarehouseDeductions";
            this.WarehouseDeductions.Name = "WarehouseDeductions";
            this.WarehouseDeductions.OptionsColumn.AllowEdit = false;
            this.WarehouseDeductions.Visible = true;
            this.WarehouseDeductions.VisibleIndex = 8;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnSaveAndExit);
            this.panelButtons.Controls.Add(this.btnExit);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(900, 44);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(760, 9);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(120, 26);
            this.btnSaveAndExit.Text = "ذخیره و خروج";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(630, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 26);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmWarehouseHandling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridControlGoods);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.panelButtons);
            this.Name = "FrmWarehouseHandling";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "افزودن سند انبارگردانی";
            this.Load += new System.EventHandler(this.FrmWarehouseHandling_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
