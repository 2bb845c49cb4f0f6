namespace Melrefen.Forms.Defintion.Good
{
    partial class FrmUnSaleGood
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUnSaleGood));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.GoodSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salepricebutton = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.GoodConsumerPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumerchange = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.txtBetween2 = new DevExpress.XtraEditors.TextEdit();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.txtBetween1 = new DevExpress.XtraEditors.TextEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.txtCategoryName = new DevExpress.XtraEditors.TextEdit();
            this.txtCategoryID = new DevExpress.XtraEditors.TextEdit();
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnClearCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnCategoriesTreeView = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTypeFactor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.dateTimeSelector2 = new Atf.UI.DateTimeSelector();
            this.dateTimeSelector1 = new Atf.UI.DateTimeSelector();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBoxIsHasSize = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fromdate = new Atf.UI.DateTimeSelector();
            this.todate = new Atf.UI.DateTimeSelector();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GoodID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SmallestMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.purchasepricechange = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ProfitPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodDiscountGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodTaxGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodOrderPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodLatinName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodFirstStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MaxCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodDefinitionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.salepricebutton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumerchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTypeFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsHasSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchasepricechange)).BeginInit();
            this.SuspendLayout();
            // 
            // GoodSalePrice
            // 
            this.GoodSalePrice.AppearanceCell.Options.UseTextOptions = true;
            this.GoodSalePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodSalePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodSalePrice.AppearanceHeader.Options.UseFont = true;
            this.GoodSalePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodSalePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodSalePrice.Caption = "قیمت فروش";
            this.GoodSalePrice.ColumnEdit = this.salepricebutton;
            this.GoodSalePrice.DisplayFormat.FormatString = "N0";
            this.GoodSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GoodSalePrice.FieldName = "SalePrice";
            this.GoodSalePrice.Name = "GoodSalePrice";
            this.GoodSalePrice.OptionsColumn.AllowEdit = false;
            this.GoodSalePrice.Visible = true;
            this.GoodSalePrice.VisibleIndex = 5;
            this.GoodSalePrice.Width = 110;
            // 
            // salepricebutton
            // 
            this.salepricebutton.AutoHeight = false;
            this.salepricebutton.Name = "salepricebutton";
            // 
            // GoodConsumerPrice
            // 
            this.GoodConsumerPrice.AppearanceCell.Options.UseTextOptions = true;
            this.GoodConsumerPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodConsumerPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodConsumerPrice.AppearanceHeader.Options.UseFont = true;
            this.GoodConsumerPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodConsumerPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodConsumerPrice.Caption = "قیمت مصرف کننده";
            this.GoodConsumerPrice.ColumnEdit = this.consumerchange;
            this.GoodConsumerPrice.DisplayFormat.FormatString = "N0";
            this.GoodConsumerPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GoodConsumerPrice.FieldName = "ConsumerPrice";
            this.GoodConsumerPrice.Name = "GoodConsumerPrice";
            this.GoodConsumerPrice.OptionsColumn.AllowEdit = false;
            this.GoodConsumerPrice.Visible = true;
            this.GoodConsumerPrice.VisibleIndex = 8;
            this.GoodConsumerPrice.Width = 138;
            // 
            // consumerchange
            // 
            this.consumerchange.AutoHeight = false;
            this.consumerchange.Name = "consumerchange";
            // 
            // txtBetween2
            // 
            this.txtBetween2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtBetween2, true);
            this.txtBetween2.Location = new System.Drawing.Point(474, 89);
            this.txtBetween2.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween2.Name = "txtBetween2";
            this.txtBetween2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween2.Properties.Appearance.Options.UseFont = true;
            this.txtBetween2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween2.Size = new System.Drawing.Size(96, 20);
            this.txtBetween2.StyleController = this.styleController1;
            this.txtBetween2.TabIndex = 150;
            // 
            // styleController1
            // 
            this.styleController1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // txtBetween1
            // 
            this.txtBetween1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetween1.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtBetween1, true);
            this.txtBetween1.Location = new System.Drawing.Point(574, 89);
            this.txtBetween1.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween1.Name = "txtBetween1";
            this.txtBetween1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween1.Properties.Appearance.Options.UseFont = true;
            this.txtBetween1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween1.Size = new System.Drawing.Size(96, 20);
            this.txtBetween1.StyleController = this.styleController1;
            this.txtBetween1.TabIndex = 148;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtSearch, true);
            this.txtSearch.Location = new System.Drawing.Point(474, 89);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearch.Properties.UseMaskAsDisplayFormat = true;
            this.txtSearch.Size = new System.Drawing.Size(196, 20);
            this.txtSearch.StyleController = this.styleController1;
            this.txtSearch.TabIndex = 149;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCategoryName.Enabled = false;
            this.highlighter1.SetHighlightOnFocus(this.txtCategoryName, true);
            this.txtCategoryName.Location = new System.Drawing.Point(73, 52);
            this.txtCategoryName.Margin = new System.Windows.Forms.Padding(2);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCategoryName.Size = new System.Drawing.Size(246, 20);
            this.txtCategoryName.StyleController = this.styleController1;
            this.txtCategoryName.TabIndex = 158;
            // 
            // txtCategoryID
            // 
            this.txtCategoryID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtCategoryID, true);
            this.txtCategoryID.Location = new System.Drawing.Point(323, 52);
            this.txtCategoryID.Margin = new System.Windows.Forms.Padding(2);
            this.txtCategoryID.Name = "txtCategoryID";
            this.txtCategoryID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCategoryID.Size = new System.Drawing.Size(125, 20);
            this.txtCategoryID.StyleController = this.styleController1;
            this.txtCategoryID.TabIndex = 159;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(0, 0);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1035, 30);
            this.userControlTopMenu1.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Controls.Add(this.btnClearCategory);
            this.panelControl2.Controls.Add(this.btnCategoriesTreeView);
            this.panelControl2.Controls.Add(this.txtCategoryName);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.txtCategoryID);
            this.panelControl2.Controls.Add(this.cboTypeFactor);
            this.panelControl2.Controls.Add(this.label4);
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.dateTimeSelector2);
            this.panelControl2.Controls.Add(this.dateTimeSelector1);
            this.panelControl2.Controls.Add(this.cboSearch);
            this.panelControl2.Controls.Add(this.txtBetween2);
            this.panelControl2.Controls.Add(this.cboSearch2);
            this.panelControl2.Controls.Add(this.txtBetween1);
            this.panelControl2.Controls.Add(this.txtSearch);
            this.panelControl2.Controls.Add(this.checkBoxIsHasSize);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.comboBoxEdit1);
            this.panelControl2.Controls.Add(this.fromdate);
            this.panelControl2.Controls.Add(this.todate);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 30);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1035, 122);
            this.panelControl2.TabIndex = 3;
            // 
            // btnClearCategory
            // 
            this.btnClearCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnClearCategory.Appearance.Options.UseFont = true;
            this.btnClearCategory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnClearCategory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearCategory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearCategory.ImageOptions.SvgImage")));
            this.btnClearCategory.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnClearCategory.Location = new System.Drawing.Point(453, 52);
            this.btnClearCategory.Name = "btnClearCategory";
            this.btnClearCategory.Size = new System.Drawing.Size(41, 22);
            this.btnClearCategory.StyleController = this.styleController1;
            this.btnClearCategory.TabIndex = 161;
            this.btnClearCategory.Click += new System.EventHandler(this.btnClearCategory_Click);
            // 
            // btnCategoriesTreeView
            // 
            this.btnCategoriesTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCategoriesTreeView.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnCategoriesTreeView.Appearance.Options.UseFont = true;
            this.btnCategoriesTreeView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCategoriesTreeView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCategoriesTreeView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCategoriesTreeView.ImageOptions.SvgImage")));
            this.btnCategoriesTreeView.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnCategoriesTreeView.Location = new System.Drawing.Point(499, 52);
            this.btnCategoriesTreeView.Name = "btnCategoriesTreeView";
            this.btnCategoriesTreeView.Size = new System.Drawing.Size(41, 22);
            this.btnCategoriesTreeView.StyleController = this.styleController1;
            this.btnCategoriesTreeView.TabIndex = 160;
            this.btnCategoriesTreeView.Click += new System.EventHandler(this.btnCategoriesTreeView_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(547, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 157;
            this.label2.Text = "طبقه\u200Cبندی:";
            // 
            // cboTypeFactor
            // 
            this.cboTypeFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTypeFactor.EditValue = "فاکتور برگشت از فروش";
            this.cboTypeFactor.Location = new System.Drawing.Point(614, 54);
            this.cboTypeFactor.Margin = new System.Windows.Forms.Padding(1);
            this.cboTypeFactor.Name = "cboTypeFactor";
            this.cboTypeFactor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboTypeFactor.Properties.Appearance.Options.UseFont = true;
            this.cboTypeFactor.Properties.AutoHeight = false;
            this.cboTypeFactor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboTypeFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTypeFactor.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.cboTypeFactor.Properties.Items.AddRange(new object[] {
            "فاکتور فروش",
            "فاکتور برگشت از فروش",
            "فاکتور برگشت از خرید",
            "فاکتور خرید"});
            this.cboTypeFactor.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboTypeFactor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTypeFactor.Size = new System.Drawing.Size(150, 22);
            this.cboTypeFactor.TabIndex = 156;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(709, 36);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 155;
            this.label4.Text = "نوع فاکتور:";
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(389, 89);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(77, 22);
            this.btnGo.StyleController = this.styleController1;
            this.btnGo.TabIndex = 154;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // dateTimeSelector2
            // 
            this.dateTimeSelector2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeSelector2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimeSelector2.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimeSelector2.Location = new System.Drawing.Point(475, 89);
            this.dateTimeSelector2.Name = "dateTimeSelector2";
            this.dateTimeSelector2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimeSelector2.Size = new System.Drawing.Size(95, 22);
            this.dateTimeSelector2.TabIndex = 152;
            this.dateTimeSelector2.UsePersianFormat = true;
            // 
            // dateTimeSelector1
            // 
            this.dateTimeSelector1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeSelector1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimeSelector1.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimeSelector1.Location = new System.Drawing.Point(574, 89);
            this.dateTimeSelector1.Name = "dateTimeSelector1";
            this.dateTimeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimeSelector1.Size = new System.Drawing.Size(95, 22);
            this.dateTimeSelector1.TabIndex = 153;
            this.dateTimeSelector1.UsePersianFormat = true;
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch.Location = new System.Drawing.Point(813, 89);
            this.cboSearch.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch.Properties.Appearance.Options.UseFont = true;
            this.cboSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.cboSearch.Properties.Items.AddRange(new object[] {
            "نمایش همه",
            "جستجو در همه ستون\u200Cها",
            "بارکد کالا",
            "نام کالا",
            "واحد اندازه\u200Cگیری پیش\u200Cفرض",
            "کوچک\u200Cترین واحد اندازه\u200Cگیری",
            "فی خرید",
            "فی فروش",
            "درصد سود",
            "قیمت مصرف کننده",
            "طبقه\u200Cبندی",
            "گروه تخفیف کالا",
            "گروه مالیات کالا",
            "نقطه سفارش",
            "نام لاتین کالا",
            "نام اختصاری کالا",
            "موجودی اول دوره",
            "مبلغ تخفیف",
            "تاریخ معرفی کالا",
            "توضیحات",
            "دارای سایزبندی"});
            this.cboSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboSearch.Properties.PopupFormSize = new System.Drawing.Size(0, 353);
            this.cboSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch.Size = new System.Drawing.Size(212, 20);
            this.cboSearch.TabIndex = 146;
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.cboSearch_SelectedIndexChanged);
            // 
            // cboSearch2
            // 
            this.cboSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch2.Location = new System.Drawing.Point(674, 89);
            this.cboSearch2.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch2.Name = "cboSearch2";
            this.cboSearch2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch2.Properties.Appearance.Options.UseFont = true;
            this.cboSearch2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch2.Size = new System.Drawing.Size(135, 20);
            this.cboSearch2.TabIndex = 147;
            // 
            // checkBoxIsHasSize
            // 
            this.checkBoxIsHasSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxIsHasSize.Location = new System.Drawing.Point(758, 89);
            this.checkBoxIsHasSize.Name = "checkBoxIsHasSize";
            this.checkBoxIsHasSize.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkBoxIsHasSize.Properties.Appearance.Options.UseFont = true;
            this.checkBoxIsHasSize.Properties.Caption = "برابر";
            this.checkBoxIsHasSize.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
            this.checkBoxIsHasSize.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.checkBoxIsHasSize.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.checkBoxIsHasSize.Size = new System.Drawing.Size(51, 22);
            this.checkBoxIsHasSize.TabIndex = 151;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(859, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 22;
            this.label1.Text = "تا تاریخ:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(982, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 23;
            this.label3.Text = "از تاریخ:";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(-120, 101);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال",
            "همه"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(79, 20);
            this.comboBoxEdit1.TabIndex = 20;
            // 
            // fromdate
            // 
            this.fromdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromdate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromdate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.fromdate.Location = new System.Drawing.Point(905, 54);
            this.fromdate.Name = "fromdate";
            this.fromdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromdate.Size = new System.Drawing.Size(118, 22);
            this.fromdate.TabIndex = 1;
            this.fromdate.UsePersianFormat = true;
            // 
            // todate
            // 
            this.todate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.todate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.todate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.todate.Location = new System.Drawing.Point(783, 54);
            this.todate.Name = "todate";
            this.todate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.todate.Size = new System.Drawing.Size(118, 22);
            this.todate.TabIndex = 2;
            this.todate.UsePersianFormat = true;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlGoods);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 152);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1035, 428);
            this.panelGrid.TabIndex = 4;
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.Location = new System.Drawing.Point(2, 2);
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.salepricebutton,
            this.purchasepricechange,
            this.consumerchange});
            this.gridControlGoods.Size = new System.Drawing.Size(1031, 424);
            this.gridControlGoods.TabIndex = 69;
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // dgvGoods
            // 
            this.dgvGoods.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvGoods.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GoodID,
            this.GoodCode,
            this.GoodName,
            this.DefaultMeasureUnit,
            this.SmallestMeasureUnit,
            this.GoodPurchasePrice,
            this.GoodSalePrice,
            this.ProfitPercent,
            this.GoodConsumerPrice,
            this.GoodCategory,
            this.GoodDiscountGroup,
            this.GoodTaxGroup,
            this.GoodOrderPoint,
            this.GoodLatinName,
            this.GoodNickName,
            this.GoodFirstStock,
            this.MaxCount,
            this.Discount,
            this.GoodDefinitionDate,
            this.RowDesc,
            this.IsSize,
            this.GoodActive});
            this.dgvGoods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Column = this.GoodSalePrice;
            gridFormatRule1.ColumnApplyTo = this.GoodSalePrice;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Expression = "[SalePrice] < [PurchasePrice]";
            formatConditionRuleExpression1.PredefinedName = "Red Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.GoodConsumerPrice;
            gridFormatRule2.ColumnApplyTo = this.GoodConsumerPrice;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[ConsumerPrice] < [SalePrice]";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.GoodSalePrice;
            gridFormatRule3.ColumnApplyTo = this.GoodSalePrice;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "0";
            gridFormatRule3.Rule = formatConditionRuleValue1;
            this.dgvGoods.FormatRules.Add(gridFormatRule1);
            this.dgvGoods.FormatRules.Add(gridFormatRule2);
            this.dgvGoods.FormatRules.Add(gridFormatRule3);
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.IndicatorWidth = 55;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.dgvGoods.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.dgvGoods.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Save;
            this.dgvGoods.OptionsEditForm.BindingMode = DevExpress.XtraGrid.Views.Grid.EditFormBindingMode.Direct;
            this.dgvGoods.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.dgvGoods.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvGoods.OptionsSelection.MultiSelect = true;
            this.dgvGoods.OptionsView.ColumnAutoWidth = false;
            this.dgvGoods.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvGoods_CustomDrawRowIndicator);
            // 
            // GoodID
            // 
            this.GoodID.FieldName = "ID";
            this.GoodID.Name = "GoodID";
            this.GoodID.OptionsColumn.AllowShowHide = false;
            // 
            // GoodCode
            // 
            this.GoodCode.AppearanceCell.Options.UseTextOptions = true;
            this.GoodCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodCode.AppearanceHeader.Options.UseFont = true;
            this.GoodCode.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodCode.Caption = "بارکد کالا";
            this.GoodCode.FieldName = "ProductBarcode";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.OptionsColumn.AllowEdit = false;
            this.GoodCode.Visible = true;
            this.GoodCode.VisibleIndex = 0;
            this.GoodCode.Width = 152;
            // 
            // GoodName
            // 
            this.GoodName.AppearanceCell.Options.UseTextOptions = true;
            this.GoodName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodName.AppearanceHeader.Options.UseFont = true;
            this.GoodName.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodName.Caption = "نام کالا";
            this.GoodName.FieldName = "ProductName";
            this.GoodName.Name = "GoodName";
            this.GoodName.OptionsColumn.AllowEdit = false;
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 1;
            this.GoodName.Width = 215;
            // 
            // DefaultMeasureUnit
            // 
            this.DefaultMeasureUnit.AppearanceCell.Options.UseTextOptions = true;
            this.DefaultMeasureUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultMeasureUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DefaultMeasureUnit.AppearanceHeader.Options.UseFont = true;
            this.DefaultMeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.DefaultMeasureUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultMeasureUnit.Caption = "واحد اندازه\u200Cگیری پیش\u200Cفرض";
            this.DefaultMeasureUnit.FieldName = "DefaultUnit";
            this.DefaultMeasureUnit.Name = "DefaultMeasureUnit";
            this.DefaultMeasureUnit.OptionsColumn.AllowEdit = false;
            this.DefaultMeasureUnit.Visible = true;
            this.DefaultMeasureUnit.VisibleIndex = 2;
            this.DefaultMeasureUnit.Width = 192;
            // 
            // SmallestMeasureUnit
            // 
            this.SmallestMeasureUnit.AppearanceCell.Options.UseTextOptions = true;
            this.SmallestMeasureUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SmallestMeasureUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SmallestMeasureUnit.AppearanceHeader.Options.UseFont = true;
            this.SmallestMeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.SmallestMeasureUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SmallestMeasureUnit.Caption = "کوچک\u200Cترین واحد اندازه\u200Cگیری";
            this.SmallestMeasureUnit.FieldName = "SmallestUnit";
            this.SmallestMeasureUnit.Name = "SmallestMeasureUnit";
            this.SmallestMeasureUnit.OptionsColumn.AllowEdit = false;
            this.SmallestMeasureUnit.Visible = true;
            this.SmallestMeasureUnit.VisibleIndex = 3;
            this.SmallestMeasureUnit.Width = 198;
            // 
            // GoodPurchasePrice
            // 
            this.GoodPurchasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.GoodPurchasePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodPurchasePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodPurchasePrice.AppearanceHeader.Options.UseFont = true;
            this.GoodPurchasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodPurchasePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodPurchasePrice.Caption = "قیمت خرید";
            this.GoodPurchasePrice.ColumnEdit = this.purchasepricechange;
            this.GoodPurchasePrice.DisplayFormat.FormatString = "N0";
            this.GoodPurchasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GoodPurchasePrice.FieldName = "PurchasePrice";
            this.GoodPurchasePrice.Name = "GoodPurchasePrice";
            this.GoodPurchasePrice.OptionsColumn.AllowEdit = false;
            this.GoodPurchasePrice.Visible = true;
            this.GoodPurchasePrice.VisibleIndex = 4;
            this.GoodPurchasePrice.Width = 123;
            // 
            // purchasepricechange
            // 
            this.purchasepricechange.AutoHeight = false;
            this.purchasepricechange.Name = "purchasepricechange";
            // 
            // ProfitPercent
            // 
            this.ProfitPercent.AppearanceCell.Options.UseTextOptions = true;
            this.ProfitPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProfitPercent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ProfitPercent.AppearanceHeader.Options.UseFont = true;
            this.ProfitPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.ProfitPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProfitPercent.Caption = "درصد سود";
            this.ProfitPercent.FieldName = "InterestRate";
            this.ProfitPercent.Name = "ProfitPercent";
            this.ProfitPercent.OptionsColumn.AllowEdit = false;
            this.ProfitPercent.Visible = true;
            this.ProfitPercent.VisibleIndex = 7;
            this.ProfitPercent.Width = 100;
            // 
            // GoodCategory
            // 
            this.GoodCategory.AppearanceCell.Options.UseTextOptions = true;
            this.GoodCategory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodCategory.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodCategory.AppearanceHeader.Options.UseFont = true;
            this.GoodCategory.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodCategory.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodCategory.Caption = "طبقه بندی";
            this.GoodCategory.FieldName = "CategoryName";
            this.GoodCategory.Name = "GoodCategory";
            this.GoodCategory.OptionsColumn.AllowEdit = false;
            this.GoodCategory.Visible = true;
            this.GoodCategory.VisibleIndex = 6;
            this.GoodCategory.Width = 107;
            // 
            // GoodDiscountGroup
            // 
            this.GoodDiscountGroup.AppearanceCell.Options.UseTextOptions = true;
            this.GoodDiscountGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodDiscountGroup.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodDiscountGroup.AppearanceHeader.Options.UseFont = true;
            this.GoodDiscountGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodDiscountGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodDiscountGroup.Caption = "گروه تخفیف کالا";
            this.GoodDiscountGroup.FieldName = "DiscountGroupGood";
            this.GoodDiscountGroup.Name = "GoodDiscountGroup";
            this.GoodDiscountGroup.OptionsColumn.AllowEdit = false;
            this.GoodDiscountGroup.Visible = true;
            this.GoodDiscountGroup.VisibleIndex = 9;
            this.GoodDiscountGroup.Width = 149;
            // 
            // GoodTaxGroup
            // 
            this.GoodTaxGroup.AppearanceCell.Options.UseTextOptions = true;
            this.GoodTaxGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodTaxGroup.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodTaxGroup.AppearanceHeader.Options.UseFont = true;
            this.GoodTaxGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodTaxGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodTaxGroup.Caption = "گروه مالیات کالا";
            this.GoodTaxGroup.FieldName = "TaxGroupGood";
            this.GoodTaxGroup.Name = "GoodTaxGroup";
            this.GoodTaxGroup.OptionsColumn.AllowEdit = false;
            this.GoodTaxGroup.Visible = true;
            this.GoodTaxGroup.VisibleIndex = 10;
            this.GoodTaxGroup.Width = 134;
            // 
            // GoodOrderPoint
            // 
            this.GoodOrderPoint.AppearanceCell.Options.UseTextOptions = true;
            this.GoodOrderPoint.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodOrderPoint.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodOrderPoint.AppearanceHeader.Options.UseFont = true;
            this.GoodOrderPoint.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodOrderPoint.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodOrderPoint.Caption = "نقطه سفارش";
            this.GoodOrderPoint.FieldName = "OrderPoint";
            this.GoodOrderPoint.Name = "GoodOrderPoint";
            this.GoodOrderPoint.OptionsColumn.AllowEdit = false;
            this.GoodOrderPoint.Visible = true;
            this.GoodOrderPoint.VisibleIndex = 11;
            this.GoodOrderPoint.Width = 113;
            // 
            // GoodLatinName
            // 
            this.GoodLatinName.AppearanceCell.Options.UseTextOptions = true;
            this.GoodLatinName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodLatinName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodLatinName.AppearanceHeader.Options.UseFont = true;
            this.GoodLatinName.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodLatinName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodLatinName.Caption = "نام لاتین کالا";
            this.GoodLatinName.FieldName = "LatinProductName";
            this.GoodLatinName.Name = "GoodLatinName";
            this.GoodLatinName.OptionsColumn.AllowEdit = false;
            this.GoodLatinName.Visible = true;
            this.GoodLatinName.VisibleIndex = 12;
            this.GoodLatinName.Width = 106;
            // 
            // GoodNickName
            // 
            this.GoodNickName.AppearanceCell.Options.UseTextOptions = true;
            this.GoodNickName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodNickName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodNickName.AppearanceHeader.Options.UseFont = true;
            this.GoodNickName.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodNickName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodNickName.Caption = "نام اختصاری کالا";
            this.GoodNickName.FieldName = "ProductNickName";
            this.GoodNickName.Name = "GoodNickName";
            this.GoodNickName.OptionsColumn.AllowEdit = false;
            this.GoodNickName.Visible = true;
            this.GoodNickName.VisibleIndex = 13;
            this.GoodNickName.Width = 128;
            // 
            // GoodFirstStock
            // 
            this.GoodFirstStock.AppearanceCell.Options.UseTextOptions = true;
            this.GoodFirstStock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodFirstStock.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodFirstStock.AppearanceHeader.Options.UseFont = true;
            this.GoodFirstStock.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodFirstStock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodFirstStock.Caption = "موجودی اول دوره";
            this.GoodFirstStock.FieldName = "FirstStock";
            this.GoodFirstStock.Name = "GoodFirstStock";
            this.GoodFirstStock.OptionsColumn.AllowEdit = false;
            this.GoodFirstStock.Visible = true;
            this.GoodFirstStock.VisibleIndex = 14;
            this.GoodFirstStock.Width = 126;
            // 
            // MaxCount
            // 
            this.MaxCount.AppearanceCell.Options.UseTextOptions = true;
            this.MaxCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MaxCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.MaxCount.AppearanceHeader.Options.UseFont = true;
            this.MaxCount.AppearanceHeader.Options.UseTextOptions = true;
            this.MaxCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MaxCount.Caption = "حداکثر مقدار فروش";
            this.MaxCount.FieldName = "MaxCount";
            this.MaxCount.Name = "MaxCount";
            this.MaxCount.Visible = true;
            this.MaxCount.VisibleIndex = 15;
            this.MaxCount.Width = 150;
            // 
            // Discount
            // 
            this.Discount.AppearanceCell.Options.UseTextOptions = true;
            this.Discount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Discount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Discount.AppearanceHeader.Options.UseFont = true;
            this.Discount.AppearanceHeader.Options.UseTextOptions = true;
            this.Discount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Discount.Caption = "مبلغ تخفیف";
            this.Discount.DisplayFormat.FormatString = "N0";
            this.Discount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Discount.FieldName = "DiscountPrice";
            this.Discount.Name = "Discount";
            this.Discount.OptionsColumn.AllowEdit = false;
            this.Discount.Visible = true;
            this.Discount.VisibleIndex = 16;
            this.Discount.Width = 115;
            // 
            // GoodDefinitionDate
            // 
            this.GoodDefinitionDate.AppearanceCell.Options.UseTextOptions = true;
            this.GoodDefinitionDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodDefinitionDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodDefinitionDate.AppearanceHeader.Options.UseFont = true;
            this.GoodDefinitionDate.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodDefinitionDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodDefinitionDate.Caption = "تاریخ معرفی کالا";
            this.GoodDefinitionDate.FieldName = "DateInsert";
            this.GoodDefinitionDate.Name = "GoodDefinitionDate";
            this.GoodDefinitionDate.OptionsColumn.AllowEdit = false;
            this.GoodDefinitionDate.Visible = true;
            this.GoodDefinitionDate.VisibleIndex = 17;
            this.GoodDefinitionDate.Width = 138;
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
            this.RowDesc.FieldName = "Description";
            this.RowDesc.Name = "RowDesc";
            this.RowDesc.OptionsColumn.AllowEdit = false;
            this.RowDesc.Visible = true;
            this.RowDesc.VisibleIndex = 18;
            this.RowDesc.Width = 157;
            // 
            // IsSize
            // 
            this.IsSize.AppearanceCell.Options.UseTextOptions = true;
            this.IsSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.IsSize.AppearanceHeader.Options.UseFont = true;
            this.IsSize.AppearanceHeader.Options.UseTextOptions = true;
            this.IsSize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsSize.Caption = "دارای سایزبندی";
            this.IsSize.FieldName = "IsHasSize";
            this.IsSize.Name = "IsSize";
            this.IsSize.OptionsColumn.AllowEdit = false;
            this.IsSize.Visible = true;
            this.IsSize.VisibleIndex = 19;
            this.IsSize.Width = 137;
            // 
            // GoodActive
            // 
            this.GoodActive.AppearanceCell.Options.UseTextOptions = true;
            this.GoodActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodActive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodActive.AppearanceHeader.Options.UseFont = true;
            this.GoodActive.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodActive.Caption = "فعال";
            this.GoodActive.FieldName = "IsActive";
            this.GoodActive.Name = "GoodActive";
            this.GoodActive.OptionsColumn.AllowEdit = false;
            this.GoodActive.Visible = true;
            this.GoodActive.VisibleIndex = 20;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(610, 10);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(414, 16);
            this.label5.TabIndex = 162;
            this.label5.Text = "توجه کنید اگر بازه زمانی گزارش بزرگ باشد برای دریافت نتیجه باید صبر کنید";
            // 
            // FrmUnSaleGood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 580);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.userControlTopMenu1);
            this.KeyPreview = true;
            this.Name = "FrmUnSaleGood";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "کالاهای بدون گردش";
            this.Load += new System.EventHandler(this.FrmUnSaleGood_Load);
            ((System.ComponentModel.ISupportInitialize)(this.salepricebutton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumerchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTypeFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsHasSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchasepricechange)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.StyleController styleController1;
        private UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private Atf.UI.DateTimeSelector fromdate;
        private Atf.UI.DateTimeSelector todate;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private Atf.UI.DateTimeSelector dateTimeSelector2;
        private Atf.UI.DateTimeSelector dateTimeSelector1;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private DevExpress.XtraEditors.TextEdit txtBetween2;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private DevExpress.XtraEditors.TextEdit txtBetween1;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.CheckEdit checkBoxIsHasSize;
        public DevExpress.XtraEditors.ComboBoxEdit cboTypeFactor;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn GoodID;
        private DevExpress.XtraGrid.Columns.GridColumn GoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultMeasureUnit;
        private DevExpress.XtraGrid.Columns.GridColumn SmallestMeasureUnit;
        private DevExpress.XtraGrid.Columns.GridColumn GoodPurchasePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit purchasepricechange;
        private DevExpress.XtraGrid.Columns.GridColumn GoodSalePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit salepricebutton;
        private DevExpress.XtraGrid.Columns.GridColumn ProfitPercent;
        private DevExpress.XtraGrid.Columns.GridColumn GoodConsumerPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit consumerchange;
        private DevExpress.XtraGrid.Columns.GridColumn GoodCategory;
        private DevExpress.XtraGrid.Columns.GridColumn GoodDiscountGroup;
        private DevExpress.XtraGrid.Columns.GridColumn GoodTaxGroup;
        private DevExpress.XtraGrid.Columns.GridColumn GoodOrderPoint;
        private DevExpress.XtraGrid.Columns.GridColumn GoodLatinName;
        private DevExpress.XtraGrid.Columns.GridColumn GoodNickName;
        private DevExpress.XtraGrid.Columns.GridColumn GoodFirstStock;
        private DevExpress.XtraGrid.Columns.GridColumn MaxCount;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn GoodDefinitionDate;
        private DevExpress.XtraGrid.Columns.GridColumn RowDesc;
        private DevExpress.XtraGrid.Columns.GridColumn IsSize;
        private DevExpress.XtraGrid.Columns.GridColumn GoodActive;
        private DevExpress.XtraEditors.SimpleButton btnClearCategory;
        private DevExpress.XtraEditors.SimpleButton btnCategoriesTreeView;
        private DevExpress.XtraEditors.TextEdit txtCategoryName;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtCategoryID;
        private System.Windows.Forms.Label label5;
    }
}
