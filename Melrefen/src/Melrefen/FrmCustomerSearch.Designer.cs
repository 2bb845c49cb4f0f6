namespace Melrefen
{
    partial class FrmCustomerSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerSearch));
            this.txtCustomerSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlCustomers = new DevExpress.XtraGrid.GridControl();
            this.dgvCustomers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FatherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NationalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MobileNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SubscriptionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCustomerSearch
            // 
            this.txtCustomerSearch.Location = new System.Drawing.Point(466, 7);
            this.txtCustomerSearch.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.txtCustomerSearch.Name = "txtCustomerSearch";
            this.txtCustomerSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtCustomerSearch.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerSearch.Properties.AutoHeight = false;
            this.txtCustomerSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCustomerSearch.Properties.NullValuePrompt = "جستجوی مشتری";
            this.txtCustomerSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCustomerSearch.Size = new System.Drawing.Size(451, 41);
            this.txtCustomerSearch.TabIndex = 78;
            this.txtCustomerSearch.TextChanged += new System.EventHandler(this.txtCustomerSearch_TextChanged);
            this.txtCustomerSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomerSearch_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtCustomerSearch);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(930, 56);
            this.panelControl1.TabIndex = 79;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSelect);
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 560);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(930, 56);
            this.panelControl2.TabIndex = 80;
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
            this.btnSelect.Location = new System.Drawing.Point(127, 8);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(1);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(108, 40);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "انتخاب F3";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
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
            this.btnExit.Location = new System.Drawing.Point(15, 8);
            this.btnExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 40);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gridControlCustomers);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 56);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(930, 504);
            this.panelControl3.TabIndex = 81;
            // 
            // gridControlCustomers
            // 
            this.gridControlCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCustomers.Location = new System.Drawing.Point(2, 2);
            this.gridControlCustomers.MainView = this.dgvCustomers;
            this.gridControlCustomers.Name = "gridControlCustomers";
            this.gridControlCustomers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlCustomers.Size = new System.Drawing.Size(926, 500);
            this.gridControlCustomers.TabIndex = 152;
            this.gridControlCustomers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCustomers});
            this.gridControlCustomers.DoubleClick += new System.EventHandler(this.btnSelect_Click);
            this.gridControlCustomers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlCustomers_KeyDown);
            // 
            // dgvCustomers
            // 
            this.dgvCustomers.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvCustomers.Appearance.Empty.Options.UseBackColor = true;
            this.dgvCustomers.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.dgvCustomers.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCustomers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dgvCustomers.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvCustomers.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 24F);
            this.dgvCustomers.Appearance.Row.Options.UseFont = true;
            this.dgvCustomers.ColumnPanelRowHeight = 25;
            this.dgvCustomers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.RowName,
            this.FatherName,
            this.NationalCode,
            this.MobileNumber,
            this.SubscriptionCode});
            this.dgvCustomers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvCustomers.GridControl = this.gridControlCustomers;
            this.dgvCustomers.Name = "dgvCustomers";
            this.dgvCustomers.OptionsFind.AllowFindPanel = false;
            this.dgvCustomers.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.dgvCustomers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvCustomers.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCustomers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvCustomers.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.dgvCustomers.OptionsView.BestFitMaxRowCount = 0;
            this.dgvCustomers.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvCustomers.OptionsView.RowAutoHeight = true;
            this.dgvCustomers.OptionsView.ShowGroupPanel = false;
            // 
            // RowID
            // 
            this.RowID.FieldName = "RowID";
            this.RowID.Name = "RowID";
            this.RowID.OptionsColumn.AllowShowHide = false;
            // 
            // RowName
            // 
            this.RowName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.RowName.AppearanceCell.Options.UseFont = true;
            this.RowName.AppearanceCell.Options.UseTextOptions = true;
            this.RowName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.RowName.AppearanceHeader.Options.UseFont = true;
            this.RowName.AppearanceHeader.Options.UseTextOptions = true;
            this.RowName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowName.Caption = "نام";
            this.RowName.FieldName = "RowName";
            this.RowName.Name = "RowName";
            this.RowName.OptionsColumn.AllowEdit = false;
            this.RowName.Visible = true;
            this.RowName.VisibleIndex = 0;
            this.RowName.Width = 356;
            // 
            // FatherName
            // 
            this.FatherName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.FatherName.AppearanceCell.Options.UseFont = true;
            this.FatherName.AppearanceCell.Options.UseTextOptions = true;
            this.FatherName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FatherName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.FatherName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.FatherName.AppearanceHeader.Options.UseFont = true;
            this.FatherName.AppearanceHeader.Options.UseTextOptions = true;
            this.FatherName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FatherName.Caption = "نام پدر";
            this.FatherName.FieldName = "FatherName";
            this.FatherName.Name = "FatherName";
            this.FatherName.OptionsColumn.AllowEdit = false;
            this.FatherName.Visible = true;
            this.FatherName.VisibleIndex = 1;
            this.FatherName.Width = 218;
            // 
            // NationalCode
            // 
            this.NationalCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.NationalCode.AppearanceCell.Options.UseFont = true;
            this.NationalCode.AppearanceCell.Options.UseTextOptions = true;
            this.NationalCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NationalCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.NationalCode.AppearanceHeader.Options.UseFont = true;
            this.NationalCode.AppearanceHeader.Options.UseTextOptions = true;
            this.NationalCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NationalCode.Caption = "کد ملی";
            this.NationalCode.FieldName = "NationalCode";
            this.NationalCode.Name = "NationalCode";
            this.NationalCode.OptionsColumn.AllowEdit = false;
            this.NationalCode.Visible = true;
            this.NationalCode.VisibleIndex = 2;
            this.NationalCode.Width = 272;
            // 
            // MobileNumber
            // 
            this.MobileNumber.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.MobileNumber.AppearanceCell.Options.UseFont = true;
            this.MobileNumber.AppearanceCell.Options.UseTextOptions = true;
            this.MobileNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MobileNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.MobileNumber.AppearanceHeader.Options.UseFont = true;
            this.MobileNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.MobileNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MobileNumber.Caption = "شماره تماس";
            this.MobileNumber.FieldName = "MobileNumber";
            this.MobileNumber.Name = "MobileNumber";
            this.MobileNumber.OptionsColumn.AllowEdit = false;
            this.MobileNumber.Visible = true;
            this.MobileNumber.VisibleIndex = 3;
            this.MobileNumber.Width = 373;
            // 
            // SubscriptionCode
            // 
            this.SubscriptionCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 18F);
            this.SubscriptionCode.AppearanceCell.Options.UseFont = true;
            this.SubscriptionCode.AppearanceCell.Options.UseTextOptions = true;
            this.SubscriptionCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SubscriptionCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.SubscriptionCode.AppearanceHeader.Options.UseFont = true;
            this.SubscriptionCode.AppearanceHeader.Options.UseTextOptions = true;
            this.SubscriptionCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SubscriptionCode.Caption = "کد اشتراک";
            this.SubscriptionCode.FieldName = "SubscriptionCode";
            this.SubscriptionCode.Name = "SubscriptionCode";
            this.SubscriptionCode.OptionsColumn.AllowEdit = false;
            this.SubscriptionCode.Visible = true;
            this.SubscriptionCode.VisibleIndex = 4;
            this.SubscriptionCode.Width = 403;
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
            // FrmCustomerSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 616);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCustomerSearch.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustomerSearch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجوی مشتری";
            this.Load += new System.EventHandler(this.FrmCustomerSearch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCustomerSearch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtCustomerSearch;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gridControlCustomers;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCustomers;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn FatherName;
        private DevExpress.XtraGrid.Columns.GridColumn RowName;
        private DevExpress.XtraGrid.Columns.GridColumn MobileNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraGrid.Columns.GridColumn NationalCode;
        private DevExpress.XtraGrid.Columns.GridColumn SubscriptionCode;
    }
}
