namespace Melrefen.Forms.Defintion.Produce_And_Store
{
    partial class FrmFormula_Produce_Good
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelProduct;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSeeing;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnCostCenters;
        private DevExpress.XtraGrid.GridControl gridControlDocs;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDocs;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseType;
        private DevExpress.XtraGrid.Columns.GridColumn ConsumeValue;
        private DevExpress.XtraGrid.Columns.GridColumn Description;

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
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelProduct = new System.Windows.Forms.Label();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeeing = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCostCenters = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDocs = new DevExpress.XtraGrid.GridControl();
            this.dgvDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExpenseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConsumeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocs)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Controls.Add(this.labelProduct);
            this.panelHeader.Controls.Add(this.btnAdd);
            this.panelHeader.Controls.Add(this.btnEdit);
            this.panelHeader.Controls.Add(this.btnSeeing);
            this.panelHeader.Controls.Add(this.btnDelete);
            this.panelHeader.Controls.Add(this.btnExit);
            this.panelHeader.Controls.Add(this.btnCostCenters);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(900, 80);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelTitle.Location = new System.Drawing.Point(560, 12);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "هزینه‌های تولید محصول:";
            // 
            // labelProduct
            // 
            this.labelProduct.AutoSize = true;
            this.labelProduct.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelProduct.Location = new System.Drawing.Point(380, 12);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Text = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(580, 42);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.Text = "افزودن";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(484, 42);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 26);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSeeing
            // 
            this.btnSeeing.Location = new System.Drawing.Point(388, 42);
            this.btnSeeing.Name = "btnSeeing";
            this.btnSeeing.Size = new System.Drawing.Size(90, 26);
            this.btnSeeing.Text = "مشاهده";
            this.btnSeeing.Click += new System.EventHandler(this.btnSeeing_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(292, 42);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 26);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(196, 42);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(90, 26);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCostCenters
            // 
            this.btnCostCenters.Location = new System.Drawing.Point(70, 42);
            this.btnCostCenters.Name = "btnCostCenters";
            this.btnCostCenters.Size = new System.Drawing.Size(120, 26);
            this.btnCostCenters.Text = "مراکز هزینه";
            this.btnCostCenters.Click += new System.EventHandler(this.btnCostCenters_Click);
            // 
            // gridControlDocs
            // 
            this.gridControlDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDocs.MainView = this.dgvDocs;
            this.gridControlDocs.Name = "gridControlDocs";
            this.gridControlDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvDocs});
            // 
            // dgvDocs
            // 
            this.dgvDocs.GridControl = this.gridControlDocs;
            this.dgvDocs.Name = "dgvDocs";
            this.dgvDocs.OptionsView.ShowGroupPanel = false;
            this.dgvDocs.OptionsBehavior.Editable = false;
            this.dgvDocs.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            this.dgvDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.ExpenseType,
            this.ConsumeValue,
            this.Description});
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowEdit = false;
            // 
            // ExpenseType
            // 
            this.ExpenseType.Caption = "نوع هزینه";
            this.ExpenseType.FieldName = "ExpenseType";
            this.ExpenseType.Name = "ExpenseType";
            this.ExpenseType.OptionsColumn.AllowEdit = false;
            this.ExpenseType.Visible = true;
            this.ExpenseType.VisibleIndex = 0;
            // 
            // ConsumeValue
            // 
            this.ConsumeValue.Caption = "مبلغ هزینه";
            this.ConsumeValue.FieldName = "ConsumeValue";
            this.ConsumeValue.Name = "ConsumeValue";
            this.ConsumeValue.OptionsColumn.AllowEdit = false;
            this.ConsumeValue.Visible = true;
            this.ConsumeValue.VisibleIndex = 1;
            // 
            // Description
            // 
            this.Description.Caption = "توضیحات";
            this.Description.FieldName = "Description";
            this.Description.Name = "Description";
            this.Description.OptionsColumn.AllowEdit = false;
            this.Description.Visible = true;
            this.Description.VisibleIndex = 2;
            // 
            // FrmFormula_Produce_Good
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.gridControlDocs);
            this.Controls.Add(this.panelHeader);
            this.Name = "FrmFormula_Produce_Good";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "هزینه‌های تولید";
            this.Load += new System.EventHandler(this.FrmFormula_Produce_Good_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
