namespace Melrefen
{
    partial class FrmSelectTable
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectTable));
            this.gridControlTable = new DevExpress.XtraGrid.GridControl();
            this.dgvTable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TableCapacity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TableLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpLocations = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpLocations.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlTable
            // 
            this.gridControlTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTable.Location = new System.Drawing.Point(0, 107);
            this.gridControlTable.MainView = this.dgvTable;
            this.gridControlTable.Name = "gridControlTable";
            this.gridControlTable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlTable.Size = new System.Drawing.Size(638, 338);
            this.gridControlTable.TabIndex = 151;
            this.gridControlTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvTable});
            this.gridControlTable.DoubleClick += new System.EventHandler(this.GridControlTable_DoubleClick);
            // 
            // dgvTable
            // 
            this.dgvTable.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvTable.Appearance.Empty.Options.UseBackColor = true;
            this.dgvTable.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.dgvTable.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvTable.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dgvTable.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvTable.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 24F);
            this.dgvTable.Appearance.Row.Options.UseFont = true;
            this.dgvTable.ColumnPanelRowHeight = 25;
            this.dgvTable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.RowName,
            this.TableCapacity,
            this.TableLocation});
            this.dgvTable.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvTable.GridControl = this.gridControlTable;
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.dgvTable.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvTable.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvTable.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvTable.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.dgvTable.OptionsView.BestFitMaxRowCount = 0;
            this.dgvTable.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvTable.OptionsView.RowAutoHeight = true;
            this.dgvTable.OptionsView.ShowGroupPanel = false;
            // 
            // RowID
            // 
            this.RowID.FieldName = "id";
            this.RowID.Name = "RowID";
            this.RowID.OptionsColumn.AllowShowHide = false;
            // 
            // RowName
            // 
            this.RowName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.RowName.AppearanceCell.Options.UseFont = true;
            this.RowName.AppearanceCell.Options.UseTextOptions = true;
            this.RowName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RowName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.RowName.AppearanceHeader.Options.UseFont = true;
            this.RowName.AppearanceHeader.Options.UseTextOptions = true;
            this.RowName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowName.Caption = "میز";
            this.RowName.FieldName = "RowName";
            this.RowName.Name = "RowName";
            this.RowName.OptionsColumn.AllowEdit = false;
            this.RowName.Visible = true;
            this.RowName.VisibleIndex = 0;
            this.RowName.Width = 255;
            // 
            // TableCapacity
            // 
            this.TableCapacity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.TableCapacity.AppearanceCell.Options.UseFont = true;
            this.TableCapacity.AppearanceCell.Options.UseTextOptions = true;
            this.TableCapacity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TableCapacity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.TableCapacity.AppearanceHeader.Options.UseFont = true;
            this.TableCapacity.AppearanceHeader.Options.UseTextOptions = true;
            this.TableCapacity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TableCapacity.Caption = "ظرفیت";
            this.TableCapacity.FieldName = "TableCapacity";
            this.TableCapacity.Name = "TableCapacity";
            this.TableCapacity.OptionsColumn.AllowEdit = false;
            this.TableCapacity.Visible = true;
            this.TableCapacity.VisibleIndex = 1;
            this.TableCapacity.Width = 241;
            // 
            // TableLocation
            // 
            this.TableLocation.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.TableLocation.AppearanceCell.Options.UseFont = true;
            this.TableLocation.AppearanceCell.Options.UseTextOptions = true;
            this.TableLocation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TableLocation.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.TableLocation.AppearanceHeader.Options.UseFont = true;
            this.TableLocation.AppearanceHeader.Options.UseTextOptions = true;
            this.TableLocation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TableLocation.Caption = "مکان میز";
            this.TableLocation.FieldName = "LocationName";
            this.TableLocation.Name = "TableLocation";
            this.TableLocation.OptionsColumn.AllowEdit = false;
            this.TableLocation.Visible = true;
            this.TableLocation.VisibleIndex = 2;
            this.TableLocation.Width = 234;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // btnExit
            // 
            this.btnExit.AllowFocus = false;
            this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExit.AppearanceDisabled.Options.UseFont = true;
            this.btnExit.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnExit.AppearanceHovered.Options.UseFont = true;
            this.btnExit.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnExit.AppearancePressed.Options.UseFont = true;
            this.btnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExit.ImageOptions.SvgImage")));
            this.btnExit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnExit.Location = new System.Drawing.Point(14, 5);
            this.btnExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 40);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.btnSelect);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 445);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(638, 48);
            this.panel2.TabIndex = 152;
            // 
            // btnSelect
            // 
            this.btnSelect.AllowFocus = false;
            this.btnSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSelect.AppearanceDisabled.Options.UseFont = true;
            this.btnSelect.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelect.AppearanceHovered.Options.UseFont = true;
            this.btnSelect.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelect.AppearancePressed.Options.UseFont = true;
            this.btnSelect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSelect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelect.ImageOptions.SvgImage")));
            this.btnSelect.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSelect.Location = new System.Drawing.Point(126, 5);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(1);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(108, 40);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "انتخاب F3";
            this.btnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbShowAll);
            this.panelControl1.Controls.Add(this.lookUpLocations);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(638, 107);
            this.panelControl1.TabIndex = 153;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(538, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 29);
            this.labelControl1.TabIndex = 114;
            this.labelControl1.Text = "مکان\u200Cها:";
            // 
            // cbShowAll
            // 
            this.cbShowAll.EditValue = true;
            this.cbShowAll.Location = new System.Drawing.Point(176, 51);
            this.cbShowAll.Name = "cbShowAll";
            this.cbShowAll.Properties.AllowFocused = false;
            this.cbShowAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cbShowAll.Properties.Appearance.Options.UseFont = true;
            this.cbShowAll.Properties.Caption = "نمایش همه";
            this.cbShowAll.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            this.cbShowAll.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbShowAll.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbShowAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbShowAll.Size = new System.Drawing.Size(184, 33);
            this.cbShowAll.TabIndex = 113;
            this.cbShowAll.TabStop = false;
            this.cbShowAll.CheckedChanged += new System.EventHandler(this.CbShowAll_CheckedChanged);
            // 
            // lookUpLocations
            // 
            this.lookUpLocations.Location = new System.Drawing.Point(399, 50);
            this.lookUpLocations.Name = "lookUpLocations";
            this.lookUpLocations.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lookUpLocations.Properties.Appearance.Options.UseFont = true;
            this.lookUpLocations.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lookUpLocations.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpLocations.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUpLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpLocations.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RowName", "Name1")});
            this.lookUpLocations.Properties.NullText = "";
            this.lookUpLocations.Properties.PopupSizeable = false;
            this.lookUpLocations.Properties.PopupWidth = 204;
            this.lookUpLocations.Properties.ShowFooter = false;
            this.lookUpLocations.Properties.ShowHeader = false;
            this.lookUpLocations.Properties.UseDropDownRowsAsMaxCount = true;
            this.lookUpLocations.Size = new System.Drawing.Size(218, 36);
            this.lookUpLocations.TabIndex = 94;
            this.lookUpLocations.EditValueChanged += new System.EventHandler(this.LookUpLocations_EditValueChanged);
            // 
            // FrmSelectTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 493);
            this.Controls.Add(this.gridControlTable);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmSelectTable.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectTable";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب میز";
            this.Load += new System.EventHandler(this.FrmSelectTable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSelectTable_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpLocations.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlTable;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvTable;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn RowName;
        private DevExpress.XtraGrid.Columns.GridColumn TableCapacity;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpLocations;
        private DevExpress.XtraEditors.CheckEdit cbShowAll;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn TableLocation;
    }
}
