namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class FrmAddDocumentProduce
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
        private System.Windows.Forms.Label labelProduct;
        private DevExpress.XtraEditors.LookUpEdit cboProduct;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn Index;
        private DevExpress.XtraGrid.Columns.GridColumn ProductBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName;
        private DevExpress.XtraGrid.Columns.GridColumn ProductionValue;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnit;
        private DevExpress.XtraGrid.Columns.GridColumn PurchasePrice;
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
            this.labelProduct = new System.Windows.Forms.Label();
            this.cboProduct = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductionValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelHeader.Controls.Add(this.labelProduct);
            this.panelHeader.Controls.Add(this.cboProduct);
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
            // labelProduct
            // 
            this.labelProduct.AutoSize = true;
            this.labelProduct.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelProduct.Location = new System.Drawing.Point(820, 84);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Text = "افزودن محصول:";
            // 
            // cboProduct
            // 
            this.cboProduct.Location = new System.Drawing.Point(560, 81);
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.Size = new System.Drawing.Size(250, 22);
            this.cboProduct.EditValueChanged += new System.EventHandler(this.cboProduct_EditValueChanged);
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
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Index,
            this.ProductBarcode,
            this.ProductName,
            this.ProductionValue,
            this.DefaultUnit,
            this.PurchasePrice});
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
            // ProductBarcode
            // 
            this.ProductBarcode.Caption = "بارکد محصول";
            this.ProductBarcode.FieldName = "ProductBarcode";
            this.ProductBarcode.Name = "ProductBarcode";
            this.ProductBarcode.OptionsColumn.AllowEdit = false;
            this.ProductBarcode.Visible = true;
            this.ProductBarcode.VisibleIndex = 1;
            // 
            // ProductName
            // 
            this.ProductName.Caption = "نام محصول";
            this.ProductName.FieldName = "ProductName";
            this.ProductName.Name = "ProductName";
            this.ProductName.OptionsColumn.AllowEdit = false;
            this.ProductName.Visible = true;
            this.ProductName.VisibleIndex = 2;
            // 
            // ProductionValue
            // 
            this.ProductionValue.Caption = "مقدار تولید";
            this.ProductionValue.FieldName = "ProductionValue";
            this.ProductionValue.Name = "ProductionValue";
            this.ProductionValue.Visible = true;
            this.ProductionValue.VisibleIndex = 3;
            // 
            // DefaultUnit
            // 
            this.DefaultUnit.Caption = "واحد";
            this.DefaultUnit.FieldName = "DefaultUnit";
            this.DefaultUnit.Name = "DefaultUnit";
            this.DefaultUnit.OptionsColumn.AllowEdit = false;
            this.DefaultUnit.Visible = true;
            this.DefaultUnit.VisibleIndex = 4;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.Caption = "بهای تمام شده واحد";
            this.PurchasePrice.FieldName = "PurchasePrice";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.OptionsColumn.AllowEdit = false;
            this.PurchasePrice.Visible = true;
            this.PurchasePrice.VisibleIndex = 5;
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
            // FrmAddDocumentProduce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridControlGoods);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.panelButtons);
            this.Name = "FrmAddDocumentProduce";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "افزودن سند تولید";
            this.Load += new System.EventHandler(this.FrmAddDocumentProduce_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
