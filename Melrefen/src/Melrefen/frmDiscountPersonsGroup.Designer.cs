namespace Melrefen
{
    partial class frmDiscountPersonsGroup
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelName = new System.Windows.Forms.Label();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelDescription = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelPercent = new System.Windows.Forms.Label();
            this.txtDiscountPercent = new DevExpress.XtraEditors.TextEdit();
            this.cbActive = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlRows = new DevExpress.XtraGrid.GridControl();
            this.dgvRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRows)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelName);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelDescription);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.labelPercent);
            this.panelControl1.Controls.Add(this.txtDiscountPercent);
            this.panelControl1.Controls.Add(this.cbActive);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnNew);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 128);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(700, 16);
            this.labelName.Name = "labelName";
            this.labelName.Text = "نام";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(400, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(290, 28);
            this.txtName.TabIndex = 0;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(330, 16);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "توضیحات";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(310, 28);
            this.txtDescription.TabIndex = 1;
            // 
            // labelPercent
            // 
            this.labelPercent.AutoSize = true;
            this.labelPercent.Location = new System.Drawing.Point(640, 52);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Text = "درصد تخفیف";
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.Location = new System.Drawing.Point(520, 48);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Size = new System.Drawing.Size(110, 28);
            this.txtDiscountPercent.TabIndex = 2;
            // 
            // cbActive
            // 
            this.cbActive.Location = new System.Drawing.Point(400, 50);
            this.cbActive.Name = "cbActive";
            this.cbActive.Properties.Caption = "فعال";
            this.cbActive.Size = new System.Drawing.Size(100, 22);
            this.cbActive.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(124, 84);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 36);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 84);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(108, 36);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // gridControlRows
            // 
            this.gridControlRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRows.MainView = this.dgvRows;
            this.gridControlRows.Name = "gridControlRows";
            this.gridControlRows.TabIndex = 6;
            this.gridControlRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvRows});
            this.gridControlRows.DoubleClick += new System.EventHandler(this.GridControlRows_DoubleClick);
            // 
            // dgvRows
            // 
            this.dgvRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colPercent,
            this.colDescription,
            this.colIsActive});
            this.dgvRows.GridControl = this.gridControlRows;
            this.dgvRows.Name = "dgvRows";
            this.dgvRows.OptionsBehavior.Editable = false;
            this.dgvRows.OptionsView.ShowGroupPanel = false;
            // 
            // columns
            // 
            this.colName.Caption = "نام";
            this.colName.FieldName = "DiscountGroupName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 220;
            this.colPercent.Caption = "درصد تخفیف";
            this.colPercent.FieldName = "DiscountPercent";
            this.colPercent.Name = "colPercent";
            this.colPercent.Visible = true;
            this.colPercent.VisibleIndex = 1;
            this.colDescription.Caption = "توضیحات";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 260;
            this.colIsActive.Caption = "فعال";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 3;
            // 
            // frmDiscountPersonsGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gridControlRows);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmDiscountPersonsGroup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گروه تخفیف طرف حساب‌ها";
            this.Load += new System.EventHandler(this.frmDiscountPersonsGroup_Load);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRows)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private System.Windows.Forms.Label labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label labelPercent;
        private DevExpress.XtraEditors.TextEdit txtDiscountPercent;
        private DevExpress.XtraEditors.CheckEdit cbActive;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraGrid.GridControl gridControlRows;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvRows;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
