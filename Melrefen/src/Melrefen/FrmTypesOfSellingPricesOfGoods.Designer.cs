namespace Melrefen
{
    partial class FrmTypesOfSellingPricesOfGoods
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTypesOfSellingPricesOfGoods));
            this.gridControlSalePriceType = new DevExpress.XtraGrid.GridControl();
            this.dgvSalePriceType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SellPriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Desc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsActive1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboActivity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit1Active = new DevExpress.XtraEditors.CheckEdit();
            this.txtBetween2 = new DevExpress.XtraEditors.TextEdit();
            this.txtBetween1 = new DevExpress.XtraEditors.TextEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.userControlSelectAllRecords1 = new UserControlSelectAllRecords();
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSalePriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalePriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlSalePriceType
            // 
            this.gridControlSalePriceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSalePriceType.Location = new System.Drawing.Point(2, 2);
            this.gridControlSalePriceType.MainView = this.dgvSalePriceType;
            this.gridControlSalePriceType.Name = "gridControlSalePriceType";
            this.gridControlSalePriceType.Size = new System.Drawing.Size(823, 382);
            this.gridControlSalePriceType.TabIndex = 23;
            this.gridControlSalePriceType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSalePriceType});
            this.gridControlSalePriceType.DoubleClick += new System.EventHandler(this.GridControlSalePriceType_DoubleClick);
            // 
            // dgvSalePriceType
            // 
            this.dgvSalePriceType.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvSalePriceType.Appearance.Empty.Options.UseBackColor = true;
            this.dgvSalePriceType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.SellPriceType,
            this.Desc,
            this.IsActive1});
            this.dgvSalePriceType.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvSalePriceType.GridControl = this.gridControlSalePriceType;
            this.dgvSalePriceType.Name = "dgvSalePriceType";
            this.dgvSalePriceType.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvSalePriceType.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvSalePriceType.OptionsSelection.MultiSelect = true;
            this.dgvSalePriceType.OptionsView.ShowGroupPanel = false;
            // 
            // RowID
            // 
            this.RowID.Caption = "RowID";
            this.RowID.FieldName = "RowID";
            this.RowID.Name = "RowID";
            this.RowID.OptionsColumn.AllowShowHide = false;
            // 
            // SellPriceType
            // 
            this.SellPriceType.AppearanceCell.Options.UseTextOptions = true;
            this.SellPriceType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SellPriceType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SellPriceType.AppearanceHeader.Options.UseFont = true;
            this.SellPriceType.AppearanceHeader.Options.UseTextOptions = true;
            this.SellPriceType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SellPriceType.Caption = "نوع قیمت فروش";
            this.SellPriceType.FieldName = "RowName";
            this.SellPriceType.Name = "SellPriceType";
            this.SellPriceType.OptionsColumn.AllowEdit = false;
            this.SellPriceType.Visible = true;
            this.SellPriceType.VisibleIndex = 0;
            this.SellPriceType.Width = 245;
            // 
            // Desc
            // 
            this.Desc.AppearanceCell.Options.UseTextOptions = true;
            this.Desc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Desc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Desc.AppearanceHeader.Options.UseFont = true;
            this.Desc.AppearanceHeader.Options.UseTextOptions = true;
            this.Desc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Desc.Caption = "توضیحات";
            this.Desc.FieldName = "RowDesc";
            this.Desc.Name = "Desc";
            this.Desc.OptionsColumn.AllowEdit = false;
            this.Desc.Visible = true;
            this.Desc.VisibleIndex = 1;
            this.Desc.Width = 322;
            // 
            // IsActive1
            // 
            this.IsActive1.AppearanceCell.Options.UseTextOptions = true;
            this.IsActive1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsActive1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.IsActive1.AppearanceHeader.Options.UseFont = true;
            this.IsActive1.AppearanceHeader.Options.UseTextOptions = true;
            this.IsActive1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsActive1.Caption = "فعال";
            this.IsActive1.FieldName = "IsActive";
            this.IsActive1.Name = "IsActive1";
            this.IsActive1.OptionsColumn.AllowEdit = false;
            this.IsActive1.Visible = true;
            this.IsActive1.VisibleIndex = 2;
            this.IsActive1.Width = 35;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.cboSearch);
            this.panelControl2.Controls.Add(this.cboActivity);
            this.panelControl2.Controls.Add(this.cboSearch2);
            this.panelControl2.Controls.Add(this.checkEdit1Active);
            this.panelControl2.Controls.Add(this.txtBetween2);
            this.panelControl2.Controls.Add(this.txtBetween1);
            this.panelControl2.Controls.Add(this.txtSearch);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 56);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(827, 32);
            this.panelControl2.TabIndex = 14;
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(289, 6);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.TabIndex = 145;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch.Location = new System.Drawing.Point(651, 6);
            this.cboSearch.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch.Properties.Appearance.Options.UseFont = true;
            this.cboSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboSearch.Properties.Items.AddRange(new object[] {
            "نمایش همه",
            "جستجو در همه ستون ها",
            "نوع قیمت فروش",
            "توضیحات "});
            this.cboSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch.Size = new System.Drawing.Size(167, 20);
            this.cboSearch.TabIndex = 6;
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEdit2Search1_SelectedIndexChanged);
            // 
            // cboActivity
            // 
            this.cboActivity.EditValue = "فعال";
            this.cboActivity.Location = new System.Drawing.Point(12, 7);
            this.cboActivity.Name = "cboActivity";
            this.cboActivity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboActivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboActivity.Properties.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال",
            "همه"});
            this.cboActivity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboActivity.Size = new System.Drawing.Size(79, 20);
            this.cboActivity.TabIndex = 12;
            this.cboActivity.SelectedIndexChanged += new System.EventHandler(this.CbActivity_SelectedIndexChanged);
            // 
            // cboSearch2
            // 
            this.cboSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch2.EditValue = "";
            this.cboSearch2.Location = new System.Drawing.Point(524, 6);
            this.cboSearch2.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch2.Name = "cboSearch2";
            this.cboSearch2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch2.Properties.Appearance.Options.UseFont = true;
            this.cboSearch2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch2.Size = new System.Drawing.Size(123, 20);
            this.cboSearch2.TabIndex = 6;
            this.cboSearch2.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditcomboBoxEdit2Search2_SelectedIndexChanged);
            // 
            // checkEdit1Active
            // 
            this.checkEdit1Active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit1Active.Location = new System.Drawing.Point(561, 6);
            this.checkEdit1Active.Name = "checkEdit1Active";
            this.checkEdit1Active.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkEdit1Active.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.checkEdit1Active.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1Active.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit1Active.Properties.Caption = "برابر";
            this.checkEdit1Active.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
            this.checkEdit1Active.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.checkEdit1Active.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.checkEdit1Active.Size = new System.Drawing.Size(75, 22);
            this.checkEdit1Active.TabIndex = 11;
            // 
            // txtBetween2
            // 
            this.txtBetween2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtBetween2, true);
            this.txtBetween2.Location = new System.Drawing.Point(364, 6);
            this.txtBetween2.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween2.Name = "txtBetween2";
            this.txtBetween2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween2.Properties.Appearance.Options.UseFont = true;
            this.txtBetween2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween2.Size = new System.Drawing.Size(76, 20);
            this.txtBetween2.StyleController = this.styleController1;
            this.txtBetween2.TabIndex = 11;
            this.txtBetween2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBetween2_KeyDown);
            // 
            // txtBetween1
            // 
            this.txtBetween1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetween1.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtBetween1, true);
            this.txtBetween1.Location = new System.Drawing.Point(444, 6);
            this.txtBetween1.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween1.Name = "txtBetween1";
            this.txtBetween1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween1.Properties.Appearance.Options.UseFont = true;
            this.txtBetween1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween1.Size = new System.Drawing.Size(76, 20);
            this.txtBetween1.StyleController = this.styleController1;
            this.txtBetween1.TabIndex = 10;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtSearch, true);
            this.txtSearch.Location = new System.Drawing.Point(364, 6);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearch.Size = new System.Drawing.Size(156, 20);
            this.txtSearch.StyleController = this.styleController1;
            this.txtSearch.TabIndex = 10;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // userControlSelectAllRecords1
            // 
            this.userControlSelectAllRecords1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlSelectAllRecords1.Location = new System.Drawing.Point(2, 30);
            this.userControlSelectAllRecords1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlSelectAllRecords1.Name = "userControlSelectAllRecords1";
            this.userControlSelectAllRecords1.Size = new System.Drawing.Size(827, 26);
            this.userControlSelectAllRecords1.TabIndex = 1;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(827, 28);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.userControlSelectAllRecords1);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(831, 476);
            this.panelControl1.TabIndex = 24;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlSalePriceType);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 88);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(827, 386);
            this.panelGrid.TabIndex = 24;
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            // 
            // styleController1
            // 
            this.styleController1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // FrmTypesOfSellingPricesOfGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 476);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmTypesOfSellingPricesOfGoods";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "FrmTypesOfSellingPricesOfGoods";
            this.Load += new System.EventHandler(this.FrmTypesOfSellingPricesOfGoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTypesOfSellingPricesOfGoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSalePriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalePriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            this.ResumeLayout(false);

        }

        private UserControlTopMenu userControlTopMenu1;
        private UserControlSelectAllRecords userControlSelectAllRecords1;
        private DevExpress.XtraEditors.ComboBoxEdit cboActivity;
        private DevExpress.XtraEditors.CheckEdit checkEdit1Active;
        private DevExpress.XtraEditors.TextEdit txtBetween2;
        private DevExpress.XtraEditors.TextEdit txtBetween1;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControlSalePriceType;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSalePriceType;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn SellPriceType;
        private DevExpress.XtraGrid.Columns.GridColumn Desc;
        private DevExpress.XtraGrid.Columns.GridColumn IsActive1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.StyleController styleController1;
    }
}
