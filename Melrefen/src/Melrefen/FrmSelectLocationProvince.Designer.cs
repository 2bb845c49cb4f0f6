namespace Melrefen
{
    partial class FrmSelectLocationProvince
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
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtStateName = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlLocation = new DevExpress.XtraGrid.GridControl();
            this.dgvLocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtStateName);
            this.panelControl1.Controls.Add(this.txtID);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(420, 44);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(330, 8);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(80, 28);
            this.txtID.TabStop = false;
            // 
            // txtStateName
            // 
            this.txtStateName.Location = new System.Drawing.Point(12, 8);
            this.txtStateName.Name = "txtStateName";
            this.txtStateName.Properties.NullValuePrompt = "جستجو";
            this.txtStateName.Size = new System.Drawing.Size(310, 28);
            this.txtStateName.TabIndex = 0;
            this.txtStateName.TextChanged += new System.EventHandler(this.TxtName_TextChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSelect);
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(420, 48);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(124, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(108, 36);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "انتخاب F3";
            this.btnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(12, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(108, 36);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // gridControlLocation
            // 
            this.gridControlLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLocation.MainView = this.dgvLocation;
            this.gridControlLocation.Name = "gridControlLocation";
            this.gridControlLocation.TabIndex = 1;
            this.gridControlLocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvLocation});
            this.gridControlLocation.DoubleClick += new System.EventHandler(this.BtnSelect_Click);
            // 
            // dgvLocation
            // 
            this.dgvLocation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName});
            this.dgvLocation.GridControl = this.gridControlLocation;
            this.dgvLocation.Name = "dgvLocation";
            this.dgvLocation.OptionsBehavior.Editable = false;
            this.dgvLocation.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.Caption = "کد";
            this.colID.FieldName = "RowID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 80;
            // 
            // colName
            // 
            this.colName.Caption = "نام";
            this.colName.FieldName = "RowName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 280;
            // 
            // FrmSelectLocationProvince
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.gridControlLocation);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectLocationProvince";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب استان";
            this.Load += new System.EventHandler(this.FrmSelectLocationProvince_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSelectLocationProvince_KeyDown);
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocation)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.TextEdit txtID;
        public DevExpress.XtraEditors.TextEdit txtStateName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraGrid.GridControl gridControlLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
