namespace Melrefen
{
    partial class FrmEditFormatReporting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditFormatReporting));
            this.gridControlFormatReporting = new DevExpress.XtraGrid.GridControl();
            this.dgvFormatReporting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.branch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEditBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboReportSection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.userControlTopMenu1 = new Melrefen.UserControlTopMenu();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFormatReporting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormatReporting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlFormatReporting
            // 
            this.gridControlFormatReporting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFormatReporting.Location = new System.Drawing.Point(2, 2);
            this.gridControlFormatReporting.MainView = this.dgvFormatReporting;
            this.gridControlFormatReporting.Name = "gridControlFormatReporting";
            this.gridControlFormatReporting.Size = new System.Drawing.Size(840, 405);
            this.gridControlFormatReporting.TabIndex = 24;
            this.gridControlFormatReporting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvFormatReporting});
            this.gridControlFormatReporting.DoubleClick += new System.EventHandler(this.GridControlFormatReporting_DoubleClick);
            // 
            // dgvFormatReporting
            // 
            this.dgvFormatReporting.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvFormatReporting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvFormatReporting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.RowName,
            this.RowDesc});
            this.dgvFormatReporting.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvFormatReporting.GridControl = this.gridControlFormatReporting;
            this.dgvFormatReporting.Name = "dgvFormatReporting";
            this.dgvFormatReporting.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvFormatReporting.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvFormatReporting.OptionsView.ShowGroupPanel = false;
            // 
            // RowID
            // 
            this.RowID.Caption = "gridColumn1";
            this.RowID.FieldName = "RowID";
            this.RowID.Name = "RowID";
            this.RowID.OptionsColumn.AllowShowHide = false;
            // 
            // RowName
            // 
            this.RowName.AppearanceCell.Options.UseTextOptions = true;
            this.RowName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RowName.AppearanceHeader.Options.UseFont = true;
            this.RowName.AppearanceHeader.Options.UseTextOptions = true;
            this.RowName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowName.Caption = "نام گزارش";
            this.RowName.FieldName = "RowName";
            this.RowName.Name = "RowName";
            this.RowName.OptionsColumn.AllowEdit = false;
            this.RowName.Visible = true;
            this.RowName.VisibleIndex = 0;
            // 
            // RowDesc
            // 
            this.RowDesc.AppearanceCell.Options.UseTextOptions = true;
            this.RowDesc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowDesc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RowDesc.AppearanceHeader.Options.UseFont = true;
            this.RowDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.RowDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowDesc.Caption = "توضیحات";
            this.RowDesc.FieldName = "RowDesc";
            this.RowDesc.Name = "RowDesc";
            this.RowDesc.OptionsColumn.AllowEdit = false;
            this.RowDesc.Visible = true;
            this.RowDesc.VisibleIndex = 1;
            // 
            // branch
            // 
            this.branch.EditValue = "فعال";
            this.branch.Location = new System.Drawing.Point(12, 13);
            this.branch.Name = "branch";
            this.branch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.branch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.branch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.branch.Size = new System.Drawing.Size(107, 20);
            this.branch.TabIndex = 22;
            this.branch.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lookUpEditBranch);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.branch);
            this.panelControl2.Controls.Add(this.cboReportSection);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 30);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(844, 38);
            this.panelControl2.TabIndex = 23;
            // 
            // lookUpEditBranch
            // 
            this.lookUpEditBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEditBranch.Location = new System.Drawing.Point(441, 11);
            this.lookUpEditBranch.Name = "lookUpEditBranch";
            this.lookUpEditBranch.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUpEditBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditBranch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RowName", "Name1")});
            this.lookUpEditBranch.Properties.NullText = "";
            this.lookUpEditBranch.Properties.PopupFormMinSize = new System.Drawing.Size(120, 0);
            this.lookUpEditBranch.Properties.PopupSizeable = false;
            this.lookUpEditBranch.Properties.PopupWidth = 150;
            this.lookUpEditBranch.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.lookUpEditBranch.Properties.ShowFooter = false;
            this.lookUpEditBranch.Properties.ShowHeader = false;
            this.lookUpEditBranch.Properties.UseDropDownRowsAsMaxCount = true;
            this.lookUpEditBranch.Size = new System.Drawing.Size(150, 20);
            this.lookUpEditBranch.TabIndex = 94;
            this.lookUpEditBranch.EditValueChanged += new System.EventHandler(this.LookUpEditBranch_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(598, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "شعبه:";
            // 
            // cboReportSection
            // 
            this.cboReportSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboReportSection.Location = new System.Drawing.Point(640, 11);
            this.cboReportSection.Name = "cboReportSection";
            this.cboReportSection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboReportSection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportSection.Properties.Items.AddRange(new object[] {
            "فاکتور خرید",
            "فاکتور فروش",
            "فاکتور برگشت از خرید",
            "فاکتور برگشت از فروش",
            "فاکتور ضایعات",
            "رسید انبار",
            "حواله انبار",
            "سایر بارکدها",
            "پیش فاکتور خرید",
            "پیش فاکتور فروش",
            "برچسب کالا",
            "رسیدها"});
            this.cboReportSection.Properties.PopupFormMinSize = new System.Drawing.Size(0, 186);
            this.cboReportSection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportSection.Size = new System.Drawing.Size(192, 20);
            this.cboReportSection.TabIndex = 0;
            this.cboReportSection.SelectedIndexChanged += new System.EventHandler(this.CboReportSection_SelectedIndexChanged);
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(844, 28);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(848, 479);
            this.panelControl1.TabIndex = 25;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlFormatReporting);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 68);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(844, 409);
            this.panelGrid.TabIndex = 25;
            // 
            // FrmEditFormatReporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 479);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmEditFormatReporting.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorful;
            this.KeyPreview = true;
            this.Name = "FrmEditFormatReporting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "FrmEditFormatReaporting";
            this.Load += new System.EventHandler(this.FrmEditFormatReaporting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEditFormatReaporting_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmEditFormatReaporting_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFormatReporting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormatReporting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
