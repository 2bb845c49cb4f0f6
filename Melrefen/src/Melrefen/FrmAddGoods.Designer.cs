namespace Melrefen
{
    partial class FrmAddGoods
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.mainTab = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.otherTab = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.labelProductName = new System.Windows.Forms.Label();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelBarcode = new System.Windows.Forms.Label();
            this.txtProductBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelLatinName = new System.Windows.Forms.Label();
            this.txtProductLatinName = new DevExpress.XtraEditors.TextEdit();
            this.labelNickName = new System.Windows.Forms.Label();
            this.txtProductNickName = new DevExpress.XtraEditors.TextEdit();
            this.labelCategoryCaption = new System.Windows.Forms.Label();
            this.labelProductCategory = new DevExpress.XtraEditors.LabelControl();
            this.btnAddProductCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearProductCategory = new DevExpress.XtraEditors.SimpleButton();
            this.labelTaxGroupCaption = new System.Windows.Forms.Label();
            this.labelTaxGroup = new DevExpress.XtraEditors.LabelControl();
            this.btnAddTaxGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearTaxGroup = new DevExpress.XtraEditors.SimpleButton();
            this.labelSmallestUnitCaption = new System.Windows.Forms.Label();
            this.labelSmallestUnit = new DevExpress.XtraEditors.LabelControl();
            this.btnAddSmallestUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSamalllestUnit = new DevExpress.XtraEditors.SimpleButton();
            this.labelDefaultUnitCaption = new System.Windows.Forms.Label();
            this.labelDefaultUnit = new DevExpress.XtraEditors.LabelControl();
            this.btnAddDefaultUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearDefaultUnit = new DevExpress.XtraEditors.SimpleButton();
            this.labelDiscountGroupCaption = new System.Windows.Forms.Label();
            this.labelDiscountGroup = new DevExpress.XtraEditors.LabelControl();
            this.btnAddDiscountGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearDiscountGroup = new DevExpress.XtraEditors.SimpleButton();
            this.labelTransferRate = new System.Windows.Forms.Label();
            this.transferrate = new DevExpress.XtraEditors.TextEdit();
            this.labelBuyPrice = new System.Windows.Forms.Label();
            this.txtBuyPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelInterestRate = new System.Windows.Forms.Label();
            this.txtInterestRate = new DevExpress.XtraEditors.TextEdit();
            this.labelSellPrice = new System.Windows.Forms.Label();
            this.txtSellPrice = new DevExpress.XtraEditors.TextEdit();
            this.btnGoodSellPrices = new DevExpress.XtraEditors.SimpleButton();
            this.labelConsumerPrice = new System.Windows.Forms.Label();
            this.txtConsumerPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelWarehouse = new System.Windows.Forms.Label();
            this.lookUpFirstStockWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.labelFirstStockDate = new System.Windows.Forms.Label();
            this.dateTimeSelector1 = new Atf.UI.DateTimeSelector();
            this.labelFirstStock = new System.Windows.Forms.Label();
            this.txtFirstStock = new DevExpress.XtraEditors.TextEdit();
            this.labelFirstStockUnitPrice = new System.Windows.Forms.Label();
            this.txtFirstStockUnitPrice = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxActivity = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxMultipleSalePrice = new DevExpress.XtraEditors.CheckEdit();
            this.cbIsHasSize = new DevExpress.XtraEditors.CheckEdit();
            this.SpecialCategoryCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.labelOrderPoint = new System.Windows.Forms.Label();
            this.txtOrderPoint = new DevExpress.XtraEditors.TextEdit();
            this.labelMaxCount = new System.Windows.Forms.Label();
            this.txtMaxCount = new DevExpress.XtraEditors.TextEdit();
            this.labelQuantityInBox = new System.Windows.Forms.Label();
            this.txtQuantityInBox = new DevExpress.XtraEditors.TextEdit();
            this.labelDiscountPrice = new System.Windows.Forms.Label();
            this.txtDiscountPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelCostOfGood = new System.Windows.Forms.Label();
            this.txtCostOfGood = new DevExpress.XtraEditors.TextEdit();
            this.labelDescription = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelBriefDescription = new System.Windows.Forms.Label();
            this.txtBriefDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelFullDescription = new System.Windows.Forms.Label();
            this.txtFullDescription = new DevExpress.XtraEditors.TextEdit();
            this.gridControlOtherGoodBarcodes = new DevExpress.XtraGrid.GridControl();
            this.dgvOtherGoodBarcodes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodingSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pictureBoxGoods = new DevExpress.XtraEditors.PictureEdit();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOtherGoodBarcodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherGoodBarcodes)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.mainTab.SuspendLayout();
            this.otherTab.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.mainTab);
            this.tabPane1.Controls.Add(this.otherTab);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.mainTab,
            this.otherTab});
            this.tabPane1.SelectedPage = this.mainTab;
            this.tabPane1.SelectedPageIndexChanged += new System.EventHandler(this.tabPane1_SelectedPageIndexChanged);
            // 
            // mainTab
            // 
            this.mainTab.Caption = "اطلاعات کالا";
            this.mainTab.Name = "mainTab";
            this.mainTab.Controls.Add(this.labelProductName);
            this.mainTab.Controls.Add(this.txtProductName);
            this.mainTab.Controls.Add(this.labelBarcode);
            this.mainTab.Controls.Add(this.txtProductBarcode);
            this.mainTab.Controls.Add(this.labelLatinName);
            this.mainTab.Controls.Add(this.txtProductLatinName);
            this.mainTab.Controls.Add(this.labelNickName);
            this.mainTab.Controls.Add(this.txtProductNickName);
            this.mainTab.Controls.Add(this.labelCategoryCaption);
            this.mainTab.Controls.Add(this.labelProductCategory);
            this.mainTab.Controls.Add(this.btnAddProductCategory);
            this.mainTab.Controls.Add(this.btnClearProductCategory);
            this.mainTab.Controls.Add(this.labelTaxGroupCaption);
            this.mainTab.Controls.Add(this.labelTaxGroup);
            this.mainTab.Controls.Add(this.btnAddTaxGroup);
            this.mainTab.Controls.Add(this.btnClearTaxGroup);
            this.mainTab.Controls.Add(this.labelSmallestUnitCaption);
            this.mainTab.Controls.Add(this.labelSmallestUnit);
            this.mainTab.Controls.Add(this.btnAddSmallestUnit);
            this.mainTab.Controls.Add(this.btnClearSamalllestUnit);
            this.mainTab.Controls.Add(this.labelDefaultUnitCaption);
            this.mainTab.Controls.Add(this.labelDefaultUnit);
            this.mainTab.Controls.Add(this.btnAddDefaultUnit);
            this.mainTab.Controls.Add(this.btnClearDefaultUnit);
            this.mainTab.Controls.Add(this.labelDiscountGroupCaption);
            this.mainTab.Controls.Add(this.labelDiscountGroup);
            this.mainTab.Controls.Add(this.btnAddDiscountGroup);
            this.mainTab.Controls.Add(this.btnClearDiscountGroup);
            this.mainTab.Controls.Add(this.labelTransferRate);
            this.mainTab.Controls.Add(this.transferrate);
            this.mainTab.Controls.Add(this.labelBuyPrice);
            this.mainTab.Controls.Add(this.txtBuyPrice);
            this.mainTab.Controls.Add(this.labelInterestRate);
            this.mainTab.Controls.Add(this.txtInterestRate);
            this.mainTab.Controls.Add(this.labelSellPrice);
            this.mainTab.Controls.Add(this.txtSellPrice);
            this.mainTab.Controls.Add(this.btnGoodSellPrices);
            this.mainTab.Controls.Add(this.labelConsumerPrice);
            this.mainTab.Controls.Add(this.txtConsumerPrice);
            this.mainTab.Controls.Add(this.labelWarehouse);
            this.mainTab.Controls.Add(this.lookUpFirstStockWarehouse);
            this.mainTab.Controls.Add(this.labelFirstStockDate);
            this.mainTab.Controls.Add(this.dateTimeSelector1);
            this.mainTab.Controls.Add(this.labelFirstStock);
            this.mainTab.Controls.Add(this.txtFirstStock);
            this.mainTab.Controls.Add(this.labelFirstStockUnitPrice);
            this.mainTab.Controls.Add(this.txtFirstStockUnitPrice);
            this.mainTab.Controls.Add(this.checkBoxActivity);
            this.mainTab.Controls.Add(this.checkBoxMultipleSalePrice);
            this.mainTab.Controls.Add(this.cbIsHasSize);
            this.mainTab.Controls.Add(this.SpecialCategoryCheckBox);
            // 
            // otherTab
            // 
            this.otherTab.Caption = "سایر اطلاعات";
            this.otherTab.Name = "otherTab";
            this.otherTab.Controls.Add(this.labelOrderPoint);
            this.otherTab.Controls.Add(this.txtOrderPoint);
            this.otherTab.Controls.Add(this.labelMaxCount);
            this.otherTab.Controls.Add(this.txtMaxCount);
            this.otherTab.Controls.Add(this.labelQuantityInBox);
            this.otherTab.Controls.Add(this.txtQuantityInBox);
            this.otherTab.Controls.Add(this.labelDiscountPrice);
            this.otherTab.Controls.Add(this.txtDiscountPrice);
            this.otherTab.Controls.Add(this.labelCostOfGood);
            this.otherTab.Controls.Add(this.txtCostOfGood);
            this.otherTab.Controls.Add(this.labelDescription);
            this.otherTab.Controls.Add(this.txtDescription);
            this.otherTab.Controls.Add(this.labelBriefDescription);
            this.otherTab.Controls.Add(this.txtBriefDescription);
            this.otherTab.Controls.Add(this.labelFullDescription);
            this.otherTab.Controls.Add(this.txtFullDescription);
            this.otherTab.Controls.Add(this.gridControlOtherGoodBarcodes);
            this.otherTab.Controls.Add(this.pictureBoxGoods);
            // 
            // panelButtons
            // 
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(880, 46);
            this.panelButtons.Controls.Add(this.btnSaveAndNew);
            this.panelButtons.Controls.Add(this.btnSaveAndExit);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.SetHighlightOnFocus(this.txtProductName, true);
            this.highlighter1.SetHighlightOnFocus(this.txtProductBarcode, true);
            this.highlighter1.SetHighlightOnFocus(this.txtBuyPrice, true);
            this.highlighter1.SetHighlightOnFocus(this.txtSellPrice, true);
            this.highlighter1.SetHighlightOnFocus(this.txtFirstStock, true);
            this.highlighter1.SetHighlightOnFocus(this.txtFirstStockUnitPrice, true);
            // 
            // labelProductName
            // 
            this.labelProductName.Location = new System.Drawing.Point(725, 15);
            this.labelProductName.Size = new System.Drawing.Size(160, 22);
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Text = "نام کالا";
            // 
            // txtProductName
            // 
            this.txtProductName.EnterMoveNextControl = true;
            this.txtProductName.Location = new System.Drawing.Point(520, 15);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(200, 22);
            this.txtProductName.TabIndex = 1;
            // 
            // labelBarcode
            // 
            this.labelBarcode.Location = new System.Drawing.Point(305, 15);
            this.labelBarcode.Size = new System.Drawing.Size(160, 22);
            this.labelBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Text = "بارکد";
            // 
            // txtProductBarcode
            // 
            this.txtProductBarcode.EnterMoveNextControl = true;
            this.txtProductBarcode.Location = new System.Drawing.Point(100, 15);
            this.txtProductBarcode.Name = "txtProductBarcode";
            this.txtProductBarcode.Size = new System.Drawing.Size(200, 22);
            this.txtProductBarcode.TabIndex = 2;
            this.txtProductBarcode.TextChanged += new System.EventHandler(this.TxtProductBarcode_TextChanged);
            // 
            // labelLatinName
            // 
            this.labelLatinName.Location = new System.Drawing.Point(725, 50);
            this.labelLatinName.Size = new System.Drawing.Size(160, 22);
            this.labelLatinName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLatinName.Name = "labelLatinName";
            this.labelLatinName.Text = "نام لاتین";
            // 
            // txtProductLatinName
            // 
            this.txtProductLatinName.EnterMoveNextControl = true;
            this.txtProductLatinName.Location = new System.Drawing.Point(520, 50);
            this.txtProductLatinName.Name = "txtProductLatinName";
            this.txtProductLatinName.Size = new System.Drawing.Size(200, 22);
            this.txtProductLatinName.TabIndex = 3;
            // 
            // labelNickName
            // 
            this.labelNickName.Location = new System.Drawing.Point(305, 50);
            this.labelNickName.Size = new System.Drawing.Size(160, 22);
            this.labelNickName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelNickName.Name = "labelNickName";
            this.labelNickName.Text = "نام مستعار";
            // 
            // txtProductNickName
            // 
            this.txtProductNickName.EnterMoveNextControl = true;
            this.txtProductNickName.Location = new System.Drawing.Point(100, 50);
            this.txtProductNickName.Name = "txtProductNickName";
            this.txtProductNickName.Size = new System.Drawing.Size(200, 22);
            this.txtProductNickName.TabIndex = 4;
            // 
            // labelCategoryCaption
            // 
            this.labelCategoryCaption.Location = new System.Drawing.Point(725, 85);
            this.labelCategoryCaption.Size = new System.Drawing.Size(160, 22);
            this.labelCategoryCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCategoryCaption.Name = "labelCategoryCaption";
            this.labelCategoryCaption.Text = "طبقه‌بندی";
            // 
            // labelProductCategory
            // 
            this.labelProductCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelProductCategory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelProductCategory.Location = new System.Drawing.Point(580, 85);
            this.labelProductCategory.Name = "labelProductCategory";
            this.labelProductCategory.Size = new System.Drawing.Size(140, 22);
            // 
            // btnAddProductCategory
            // 
            this.btnAddProductCategory.Location = new System.Drawing.Point(550, 85);
            this.btnAddProductCategory.Name = "btnAddProductCategory";
            this.btnAddProductCategory.Size = new System.Drawing.Size(26, 22);
            this.btnAddProductCategory.TabIndex = 5;
            this.btnAddProductCategory.Text = "+";
            this.btnAddProductCategory.Click += new System.EventHandler(this.BtnAddProductCategory_Click);
            // 
            // btnClearProductCategory
            // 
            this.btnClearProductCategory.Location = new System.Drawing.Point(520, 85);
            this.btnClearProductCategory.Name = "btnClearProductCategory";
            this.btnClearProductCategory.Size = new System.Drawing.Size(26, 22);
            this.btnClearProductCategory.TabIndex = 6;
            this.btnClearProductCategory.Text = "x";
            this.btnClearProductCategory.Click += new System.EventHandler(this.BtnClearProductCategory_Click);
            // 
            // labelTaxGroupCaption
            // 
            this.labelTaxGroupCaption.Location = new System.Drawing.Point(305, 85);
            this.labelTaxGroupCaption.Size = new System.Drawing.Size(160, 22);
            this.labelTaxGroupCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTaxGroupCaption.Name = "labelTaxGroupCaption";
            this.labelTaxGroupCaption.Text = "گروه مالیات";
            // 
            // labelTaxGroup
            // 
            this.labelTaxGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTaxGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelTaxGroup.Location = new System.Drawing.Point(160, 85);
            this.labelTaxGroup.Name = "labelTaxGroup";
            this.labelTaxGroup.Size = new System.Drawing.Size(140, 22);
            // 
            // btnAddTaxGroup
            // 
            this.btnAddTaxGroup.Location = new System.Drawing.Point(130, 85);
            this.btnAddTaxGroup.Name = "btnAddTaxGroup";
            this.btnAddTaxGroup.Size = new System.Drawing.Size(26, 22);
            this.btnAddTaxGroup.TabIndex = 7;
            this.btnAddTaxGroup.Text = "+";
            this.btnAddTaxGroup.Click += new System.EventHandler(this.BtnAddTaxGroup_Click);
            // 
            // btnClearTaxGroup
            // 
            this.btnClearTaxGroup.Location = new System.Drawing.Point(100, 85);
            this.btnClearTaxGroup.Name = "btnClearTaxGroup";
            this.btnClearTaxGroup.Size = new System.Drawing.Size(26, 22);
            this.btnClearTaxGroup.TabIndex = 8;
            this.btnClearTaxGroup.Text = "x";
            this.btnClearTaxGroup.Click += new System.EventHandler(this.BtnClearTaxGroup_Click);
            // 
            // labelSmallestUnitCaption
            // 
            this.labelSmallestUnitCaption.Location = new System.Drawing.Point(725, 120);
            this.labelSmallestUnitCaption.Size = new System.Drawing.Size(160, 22);
            this.labelSmallestUnitCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSmallestUnitCaption.Name = "labelSmallestUnitCaption";
            this.labelSmallestUnitCaption.Text = "واحد کوچکتر";
            // 
            // labelSmallestUnit
            // 
            this.labelSmallestUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSmallestUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelSmallestUnit.Location = new System.Drawing.Point(580, 120);
            this.labelSmallestUnit.Name = "labelSmallestUnit";
            this.labelSmallestUnit.Size = new System.Drawing.Size(140, 22);
            // 
            // btnAddSmallestUnit
            // 
            this.btnAddSmallestUnit.Location = new System.Drawing.Point(550, 120);
            this.btnAddSmallestUnit.Name = "btnAddSmallestUnit";
            this.btnAddSmallestUnit.Size = new System.Drawing.Size(26, 22);
            this.btnAddSmallestUnit.TabIndex = 9;
            this.btnAddSmallestUnit.Text = "+";
            this.btnAddSmallestUnit.Click += new System.EventHandler(this.BtnAddSmallestUnit_Click);
            // 
            // btnClearSamalllestUnit
            // 
            this.btnClearSamalllestUnit.Location = new System.Drawing.Point(520, 120);
            this.btnClearSamalllestUnit.Name = "btnClearSamalllestUnit";
            this.btnClearSamalllestUnit.Size = new System.Drawing.Size(26, 22);
            this.btnClearSamalllestUnit.TabIndex = 10;
            this.btnClearSamalllestUnit.Text = "x";
            this.btnClearSamalllestUnit.Click += new System.EventHandler(this.BtnClearSamalllestUnit_Click);
            // 
            // labelDefaultUnitCaption
            // 
            this.labelDefaultUnitCaption.Location = new System.Drawing.Point(305, 120);
            this.labelDefaultUnitCaption.Size = new System.Drawing.Size(160, 22);
            this.labelDefaultUnitCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefaultUnitCaption.Name = "labelDefaultUnitCaption";
            this.labelDefaultUnitCaption.Text = "واحد پیش‌فرض";
            // 
            // labelDefaultUnit
            // 
            this.labelDefaultUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDefaultUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelDefaultUnit.Location = new System.Drawing.Point(160, 120);
            this.labelDefaultUnit.Name = "labelDefaultUnit";
            this.labelDefaultUnit.Size = new System.Drawing.Size(140, 22);
            // 
            // btnAddDefaultUnit
            // 
            this.btnAddDefaultUnit.Location = new System.Drawing.Point(130, 120);
            this.btnAddDefaultUnit.Name = "btnAddDefaultUnit";
            this.btnAddDefaultUnit.Size = new System.Drawing.Size(26, 22);
            this.btnAddDefaultUnit.TabIndex = 11;
            this.btnAddDefaultUnit.Text = "+";
            this.btnAddDefaultUnit.Click += new System.EventHandler(this.BtnAddDefaultUnit_Click);
            // 
            // btnClearDefaultUnit
            // 
            this.btnClearDefaultUnit.Location = new System.Drawing.Point(100, 120);
            this.btnClearDefaultUnit.Name = "btnClearDefaultUnit";
            this.btnClearDefaultUnit.Size = new System.Drawing.Size(26, 22);
            this.btnClearDefaultUnit.TabIndex = 12;
            this.btnClearDefaultUnit.Text = "x";
            this.btnClearDefaultUnit.Click += new System.EventHandler(this.btnClearDefaultUnit_Click);
            // 
            // labelDiscountGroupCaption
            // 
            this.labelDiscountGroupCaption.Location = new System.Drawing.Point(725, 155);
            this.labelDiscountGroupCaption.Size = new System.Drawing.Size(160, 22);
            this.labelDiscountGroupCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDiscountGroupCaption.Name = "labelDiscountGroupCaption";
            this.labelDiscountGroupCaption.Text = "گروه تخفیف";
            // 
            // labelDiscountGroup
            // 
            this.labelDiscountGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDiscountGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelDiscountGroup.Location = new System.Drawing.Point(580, 155);
            this.labelDiscountGroup.Name = "labelDiscountGroup";
            this.labelDiscountGroup.Size = new System.Drawing.Size(140, 22);
            // 
            // btnAddDiscountGroup
            // 
            this.btnAddDiscountGroup.Location = new System.Drawing.Point(550, 155);
            this.btnAddDiscountGroup.Name = "btnAddDiscountGroup";
            this.btnAddDiscountGroup.Size = new System.Drawing.Size(26, 22);
            this.btnAddDiscountGroup.TabIndex = 13;
            this.btnAddDiscountGroup.Text = "+";
            this.btnAddDiscountGroup.Click += new System.EventHandler(this.BtnAddDiscountGroup_Click);
            // 
            // btnClearDiscountGroup
            // 
            this.btnClearDiscountGroup.Location = new System.Drawing.Point(520, 155);
            this.btnClearDiscountGroup.Name = "btnClearDiscountGroup";
            this.btnClearDiscountGroup.Size = new System.Drawing.Size(26, 22);
            this.btnClearDiscountGroup.TabIndex = 14;
            this.btnClearDiscountGroup.Text = "x";
            this.btnClearDiscountGroup.Click += new System.EventHandler(this.BtnClearDiscountGroup_Click);
            // 
            // labelTransferRate
            // 
            this.labelTransferRate.Location = new System.Drawing.Point(305, 155);
            this.labelTransferRate.Size = new System.Drawing.Size(160, 22);
            this.labelTransferRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTransferRate.Name = "labelTransferRate";
            this.labelTransferRate.Text = "ضریب تبدیل";
            // 
            // transferrate
            // 
            this.transferrate.EnterMoveNextControl = true;
            this.transferrate.Location = new System.Drawing.Point(100, 155);
            this.transferrate.Name = "transferrate";
            this.transferrate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.transferrate.Properties.MaskSettings.Set("mask", "n");
            this.transferrate.Size = new System.Drawing.Size(200, 22);
            this.transferrate.TabIndex = 15;
            // 
            // labelBuyPrice
            // 
            this.labelBuyPrice.Location = new System.Drawing.Point(725, 190);
            this.labelBuyPrice.Size = new System.Drawing.Size(160, 22);
            this.labelBuyPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBuyPrice.Name = "labelBuyPrice";
            this.labelBuyPrice.Text = "قیمت خرید";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.EnterMoveNextControl = true;
            this.txtBuyPrice.Location = new System.Drawing.Point(520, 190);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtBuyPrice.Properties.MaskSettings.Set("mask", "N0");
            this.txtBuyPrice.Size = new System.Drawing.Size(200, 22);
            this.txtBuyPrice.TabIndex = 16;
            this.txtBuyPrice.EditValueChanged += new System.EventHandler(this.txtBuyPrice_EditValueChanged);
            // 
            // labelInterestRate
            // 
            this.labelInterestRate.Location = new System.Drawing.Point(305, 190);
            this.labelInterestRate.Size = new System.Drawing.Size(160, 22);
            this.labelInterestRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelInterestRate.Name = "labelInterestRate";
            this.labelInterestRate.Text = "درصد سود";
            // 
            // txtInterestRate
            // 
            this.txtInterestRate.EnterMoveNextControl = true;
            this.txtInterestRate.Location = new System.Drawing.Point(100, 190);
            this.txtInterestRate.Name = "txtInterestRate";
            this.txtInterestRate.Size = new System.Drawing.Size(200, 22);
            this.txtInterestRate.TabIndex = 17;
            this.txtInterestRate.EditValueChanged += new System.EventHandler(this.txtInterestRate_EditValueChanged);
            // 
            // labelSellPrice
            // 
            this.labelSellPrice.Location = new System.Drawing.Point(725, 225);
            this.labelSellPrice.Size = new System.Drawing.Size(160, 22);
            this.labelSellPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSellPrice.Name = "labelSellPrice";
            this.labelSellPrice.Text = "قیمت فروش";
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.EnterMoveNextControl = true;
            this.txtSellPrice.Location = new System.Drawing.Point(580, 225);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtSellPrice.Properties.MaskSettings.Set("mask", "N0");
            this.txtSellPrice.Size = new System.Drawing.Size(140, 22);
            this.txtSellPrice.TabIndex = 18;
            this.txtSellPrice.EditValueChanged += new System.EventHandler(this.txtSellPrice_EditValueChanged);
            // 
            // btnGoodSellPrices
            // 
            this.btnGoodSellPrices.Location = new System.Drawing.Point(520, 225);
            this.btnGoodSellPrices.Name = "btnGoodSellPrices";
            this.btnGoodSellPrices.Size = new System.Drawing.Size(56, 22);
            this.btnGoodSellPrices.TabIndex = 19;
            this.btnGoodSellPrices.Text = "قیمت‌ها";
            this.btnGoodSellPrices.Click += new System.EventHandler(this.BtnGoodSellPrices_Click);
            // 
            // labelConsumerPrice
            // 
            this.labelConsumerPrice.Location = new System.Drawing.Point(305, 225);
            this.labelConsumerPrice.Size = new System.Drawing.Size(160, 22);
            this.labelConsumerPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelConsumerPrice.Name = "labelConsumerPrice";
            this.labelConsumerPrice.Text = "قیمت مصرف کننده";
            // 
            // txtConsumerPrice
            // 
            this.txtConsumerPrice.EnterMoveNextControl = true;
            this.txtConsumerPrice.Location = new System.Drawing.Point(100, 225);
            this.txtConsumerPrice.Name = "txtConsumerPrice";
            this.txtConsumerPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtConsumerPrice.Properties.MaskSettings.Set("mask", "N0");
            this.txtConsumerPrice.Size = new System.Drawing.Size(200, 22);
            this.txtConsumerPrice.TabIndex = 20;
            // 
            // labelWarehouse
            // 
            this.labelWarehouse.Location = new System.Drawing.Point(725, 260);
            this.labelWarehouse.Size = new System.Drawing.Size(160, 22);
            this.labelWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelWarehouse.Name = "labelWarehouse";
            this.labelWarehouse.Text = "انبار موجودی اول دوره";
            // 
            // lookUpFirstStockWarehouse
            // 
            this.lookUpFirstStockWarehouse.Location = new System.Drawing.Point(520, 260);
            this.lookUpFirstStockWarehouse.Name = "lookUpFirstStockWarehouse";
            this.lookUpFirstStockWarehouse.Properties.NullText = "";
            this.lookUpFirstStockWarehouse.Size = new System.Drawing.Size(200, 22);
            this.lookUpFirstStockWarehouse.TabIndex = 21;
            this.lookUpFirstStockWarehouse.EditValueChanged += new System.EventHandler(this.lookUpFirstStockWarehouse_EditValueChanged);
            // 
            // labelFirstStockDate
            // 
            this.labelFirstStockDate.Location = new System.Drawing.Point(305, 260);
            this.labelFirstStockDate.Size = new System.Drawing.Size(160, 22);
            this.labelFirstStockDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFirstStockDate.Name = "labelFirstStockDate";
            this.labelFirstStockDate.Text = "تاریخ";
            // 
            // dateTimeSelector1
            // 
            this.dateTimeSelector1.Location = new System.Drawing.Point(100, 260);
            this.dateTimeSelector1.Name = "dateTimeSelector1";
            this.dateTimeSelector1.Size = new System.Drawing.Size(200, 22);
            this.dateTimeSelector1.UsePersianFormat = true;
            // 
            // labelFirstStock
            // 
            this.labelFirstStock.Location = new System.Drawing.Point(725, 295);
            this.labelFirstStock.Size = new System.Drawing.Size(160, 22);
            this.labelFirstStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFirstStock.Name = "labelFirstStock";
            this.labelFirstStock.Text = "موجودی اول دوره";
            // 
            // txtFirstStock
            // 
            this.txtFirstStock.EnterMoveNextControl = true;
            this.txtFirstStock.Location = new System.Drawing.Point(520, 295);
            this.txtFirstStock.Name = "txtFirstStock";
            this.txtFirstStock.Size = new System.Drawing.Size(200, 22);
            this.txtFirstStock.TabIndex = 22;
            // 
            // labelFirstStockUnitPrice
            // 
            this.labelFirstStockUnitPrice.Location = new System.Drawing.Point(305, 295);
            this.labelFirstStockUnitPrice.Size = new System.Drawing.Size(160, 22);
            this.labelFirstStockUnitPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFirstStockUnitPrice.Name = "labelFirstStockUnitPrice";
            this.labelFirstStockUnitPrice.Text = "فی موجودی اول دوره";
            // 
            // txtFirstStockUnitPrice
            // 
            this.txtFirstStockUnitPrice.EnterMoveNextControl = true;
            this.txtFirstStockUnitPrice.Location = new System.Drawing.Point(100, 295);
            this.txtFirstStockUnitPrice.Name = "txtFirstStockUnitPrice";
            this.txtFirstStockUnitPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtFirstStockUnitPrice.Properties.MaskSettings.Set("mask", "N0");
            this.txtFirstStockUnitPrice.Size = new System.Drawing.Size(200, 22);
            this.txtFirstStockUnitPrice.TabIndex = 23;
            // 
            // checkBoxActivity
            // 
            this.checkBoxActivity.Location = new System.Drawing.Point(720, 335);
            this.checkBoxActivity.Name = "checkBoxActivity";
            this.checkBoxActivity.Properties.Caption = "فعال";
            this.checkBoxActivity.Size = new System.Drawing.Size(150, 22);
            this.checkBoxActivity.TabIndex = 24;
            // 
            // checkBoxMultipleSalePrice
            // 
            this.checkBoxMultipleSalePrice.Location = new System.Drawing.Point(560, 335);
            this.checkBoxMultipleSalePrice.Name = "checkBoxMultipleSalePrice";
            this.checkBoxMultipleSalePrice.Properties.Caption = "چند نرخی";
            this.checkBoxMultipleSalePrice.Size = new System.Drawing.Size(150, 22);
            this.checkBoxMultipleSalePrice.TabIndex = 25;
            // 
            // cbIsHasSize
            // 
            this.cbIsHasSize.Location = new System.Drawing.Point(300, 335);
            this.cbIsHasSize.Name = "cbIsHasSize";
            this.cbIsHasSize.Properties.Caption = "دارای سایز";
            this.cbIsHasSize.Size = new System.Drawing.Size(150, 22);
            this.cbIsHasSize.TabIndex = 26;
            // 
            // SpecialCategoryCheckBox
            // 
            this.SpecialCategoryCheckBox.Location = new System.Drawing.Point(140, 335);
            this.SpecialCategoryCheckBox.Name = "SpecialCategoryCheckBox";
            this.SpecialCategoryCheckBox.Properties.Caption = "دسته ویژه";
            this.SpecialCategoryCheckBox.Size = new System.Drawing.Size(150, 22);
            this.SpecialCategoryCheckBox.TabIndex = 27;
            // 
            // labelOrderPoint
            // 
            this.labelOrderPoint.Location = new System.Drawing.Point(725, 15);
            this.labelOrderPoint.Size = new System.Drawing.Size(160, 22);
            this.labelOrderPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOrderPoint.Name = "labelOrderPoint";
            this.labelOrderPoint.Text = "نقطه سفارش";
            // 
            // txtOrderPoint
            // 
            this.txtOrderPoint.EnterMoveNextControl = true;
            this.txtOrderPoint.Location = new System.Drawing.Point(520, 15);
            this.txtOrderPoint.Name = "txtOrderPoint";
            this.txtOrderPoint.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderPoint.Properties.MaskSettings.Set("mask", "n");
            this.txtOrderPoint.Size = new System.Drawing.Size(200, 22);
            this.txtOrderPoint.TabIndex = 28;
            // 
            // labelMaxCount
            // 
            this.labelMaxCount.Location = new System.Drawing.Point(305, 15);
            this.labelMaxCount.Size = new System.Drawing.Size(160, 22);
            this.labelMaxCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMaxCount.Name = "labelMaxCount";
            this.labelMaxCount.Text = "حداکثر مقدار فروش";
            // 
            // txtMaxCount
            // 
            this.txtMaxCount.EnterMoveNextControl = true;
            this.txtMaxCount.Location = new System.Drawing.Point(100, 15);
            this.txtMaxCount.Name = "txtMaxCount";
            this.txtMaxCount.Size = new System.Drawing.Size(200, 22);
            this.txtMaxCount.TabIndex = 29;
            // 
            // labelQuantityInBox
            // 
            this.labelQuantityInBox.Location = new System.Drawing.Point(725, 50);
            this.labelQuantityInBox.Size = new System.Drawing.Size(160, 22);
            this.labelQuantityInBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelQuantityInBox.Name = "labelQuantityInBox";
            this.labelQuantityInBox.Text = "تعداد در جعبه";
            // 
            // txtQuantityInBox
            // 
            this.txtQuantityInBox.EnterMoveNextControl = true;
            this.txtQuantityInBox.Location = new System.Drawing.Point(520, 50);
            this.txtQuantityInBox.Name = "txtQuantityInBox";
            this.txtQuantityInBox.Size = new System.Drawing.Size(200, 22);
            this.txtQuantityInBox.TabIndex = 30;
            // 
            // labelDiscountPrice
            // 
            this.labelDiscountPrice.Location = new System.Drawing.Point(305, 50);
            this.labelDiscountPrice.Size = new System.Drawing.Size(160, 22);
            this.labelDiscountPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDiscountPrice.Name = "labelDiscountPrice";
            this.labelDiscountPrice.Text = "مبلغ تخفیف";
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.EnterMoveNextControl = true;
            this.txtDiscountPrice.Location = new System.Drawing.Point(100, 50);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDiscountPrice.Properties.MaskSettings.Set("mask", "N0");
            this.txtDiscountPrice.Size = new System.Drawing.Size(200, 22);
            this.txtDiscountPrice.TabIndex = 31;
            this.txtDiscountPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscountPrice_KeyDown);
            // 
            // labelCostOfGood
            // 
            this.labelCostOfGood.Location = new System.Drawing.Point(725, 85);
            this.labelCostOfGood.Size = new System.Drawing.Size(160, 22);
            this.labelCostOfGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCostOfGood.Name = "labelCostOfGood";
            this.labelCostOfGood.Text = "بهای تمام شده";
            // 
            // txtCostOfGood
            // 
            this.txtCostOfGood.EnterMoveNextControl = true;
            this.txtCostOfGood.Location = new System.Drawing.Point(520, 85);
            this.txtCostOfGood.Name = "txtCostOfGood";
            this.txtCostOfGood.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCostOfGood.Properties.MaskSettings.Set("mask", "N0");
            this.txtCostOfGood.Size = new System.Drawing.Size(200, 22);
            this.txtCostOfGood.TabIndex = 32;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(305, 85);
            this.labelDescription.Size = new System.Drawing.Size(160, 22);
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "توضیحات";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(100, 85);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 22);
            this.txtDescription.TabIndex = 33;
            // 
            // labelBriefDescription
            // 
            this.labelBriefDescription.Location = new System.Drawing.Point(725, 120);
            this.labelBriefDescription.Size = new System.Drawing.Size(160, 22);
            this.labelBriefDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBriefDescription.Name = "labelBriefDescription";
            this.labelBriefDescription.Text = "توضیح کوتاه";
            // 
            // txtBriefDescription
            // 
            this.txtBriefDescription.EnterMoveNextControl = true;
            this.txtBriefDescription.Location = new System.Drawing.Point(100, 120);
            this.txtBriefDescription.Name = "txtBriefDescription";
            this.txtBriefDescription.Size = new System.Drawing.Size(620, 22);
            this.txtBriefDescription.TabIndex = 34;
            // 
            // labelFullDescription
            // 
            this.labelFullDescription.Location = new System.Drawing.Point(725, 155);
            this.labelFullDescription.Size = new System.Drawing.Size(160, 22);
            this.labelFullDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFullDescription.Name = "labelFullDescription";
            this.labelFullDescription.Text = "توضیح کامل";
            // 
            // txtFullDescription
            // 
            this.txtFullDescription.EnterMoveNextControl = true;
            this.txtFullDescription.Location = new System.Drawing.Point(100, 155);
            this.txtFullDescription.Name = "txtFullDescription";
            this.txtFullDescription.Size = new System.Drawing.Size(620, 22);
            this.txtFullDescription.TabIndex = 35;
            // 
            // gridControlOtherGoodBarcodes
            // 
            this.gridControlOtherGoodBarcodes.Location = new System.Drawing.Point(100, 195);
            this.gridControlOtherGoodBarcodes.MainView = this.dgvOtherGoodBarcodes;
            this.gridControlOtherGoodBarcodes.Name = "gridControlOtherGoodBarcodes";
            this.gridControlOtherGoodBarcodes.Size = new System.Drawing.Size(420, 150);
            this.gridControlOtherGoodBarcodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvOtherGoodBarcodes});
            // 
            // dgvOtherGoodBarcodes
            // 
            this.dgvOtherGoodBarcodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodingSystem,
            this.colBarcode});
            this.dgvOtherGoodBarcodes.GridControl = this.gridControlOtherGoodBarcodes;
            this.dgvOtherGoodBarcodes.Name = "dgvOtherGoodBarcodes";
            this.dgvOtherGoodBarcodes.OptionsView.ShowGroupPanel = false;
            this.dgvOtherGoodBarcodes.HiddenEditor += new System.EventHandler(this.DgvOtherGoodBarcodes_HiddenEditor);
            // 
            // colCodingSystem
            // 
            this.colCodingSystem.Caption = "سیستم کدینگ";
            this.colCodingSystem.FieldName = "RowName";
            this.colCodingSystem.Name = "colCodingSystem";
            this.colCodingSystem.OptionsColumn.AllowEdit = false;
            this.colCodingSystem.Visible = true;
            this.colCodingSystem.VisibleIndex = 0;
            this.colCodingSystem.Width = 150;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "بارکد";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 230;
            // 
            // pictureBoxGoods
            // 
            this.pictureBoxGoods.Location = new System.Drawing.Point(580, 195);
            this.pictureBoxGoods.Name = "pictureBoxGoods";
            this.pictureBoxGoods.Size = new System.Drawing.Size(200, 150);
            this.pictureBoxGoods.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Location = new System.Drawing.Point(130, 8);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(110, 30);
            this.btnSaveAndNew.TabIndex = 36;
            this.btnSaveAndNew.Text = "ثبت و جدید F2";
            this.btnSaveAndNew.Click += new System.EventHandler(this.BtnSaveAndNew_Click);
            this.btnSaveAndNew.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(12, 8);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(110, 30);
            this.btnSaveAndExit.TabIndex = 37;
            this.btnSaveAndExit.Text = "ثبت و خروج F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.BtnSaveAndExit_Click);
            this.btnSaveAndExit.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // FrmAddGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 470);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.panelButtons);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmAddGoods";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "افزودن کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddGoods_FormClosing);
            this.Load += new System.EventHandler(this.FrmAddGoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAddGoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOtherGoodBarcodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherGoodBarcodes)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.mainTab.ResumeLayout(false);
            this.mainTab.PerformLayout();
            this.otherTab.ResumeLayout(false);
            this.otherTab.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage mainTab;
        private DevExpress.XtraBars.Navigation.TabNavigationPage otherTab;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private System.Windows.Forms.Label labelProductName;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private System.Windows.Forms.Label labelBarcode;
        private DevExpress.XtraEditors.TextEdit txtProductBarcode;
        private System.Windows.Forms.Label labelLatinName;
        private DevExpress.XtraEditors.TextEdit txtProductLatinName;
        private System.Windows.Forms.Label labelNickName;
        private DevExpress.XtraEditors.TextEdit txtProductNickName;
        private System.Windows.Forms.Label labelCategoryCaption;
        private DevExpress.XtraEditors.LabelControl labelProductCategory;
        private DevExpress.XtraEditors.SimpleButton btnAddProductCategory;
        private DevExpress.XtraEditors.SimpleButton btnClearProductCategory;
        private System.Windows.Forms.Label labelTaxGroupCaption;
        private DevExpress.XtraEditors.LabelControl labelTaxGroup;
        private DevExpress.XtraEditors.SimpleButton btnAddTaxGroup;
        private DevExpress.XtraEditors.SimpleButton btnClearTaxGroup;
        private System.Windows.Forms.Label labelSmallestUnitCaption;
        private DevExpress.XtraEditors.LabelControl labelSmallestUnit;
        private DevExpress.XtraEditors.SimpleButton btnAddSmallestUnit;
        private DevExpress.XtraEditors.SimpleButton btnClearSamalllestUnit;
        private System.Windows.Forms.Label labelDefaultUnitCaption;
        private DevExpress.XtraEditors.LabelControl labelDefaultUnit;
        private DevExpress.XtraEditors.SimpleButton btnAddDefaultUnit;
        private DevExpress.XtraEditors.SimpleButton btnClearDefaultUnit;
        private System.Windows.Forms.Label labelDiscountGroupCaption;
        private DevExpress.XtraEditors.LabelControl labelDiscountGroup;
        private DevExpress.XtraEditors.SimpleButton btnAddDiscountGroup;
        private DevExpress.XtraEditors.SimpleButton btnClearDiscountGroup;
        private System.Windows.Forms.Label labelTransferRate;
        private DevExpress.XtraEditors.TextEdit transferrate;
        private System.Windows.Forms.Label labelBuyPrice;
        private DevExpress.XtraEditors.TextEdit txtBuyPrice;
        private System.Windows.Forms.Label labelInterestRate;
        private DevExpress.XtraEditors.TextEdit txtInterestRate;
        private System.Windows.Forms.Label labelSellPrice;
        private DevExpress.XtraEditors.TextEdit txtSellPrice;
        private DevExpress.XtraEditors.SimpleButton btnGoodSellPrices;
        private System.Windows.Forms.Label labelConsumerPrice;
        private DevExpress.XtraEditors.TextEdit txtConsumerPrice;
        private System.Windows.Forms.Label labelWarehouse;
        private DevExpress.XtraEditors.LookUpEdit lookUpFirstStockWarehouse;
        private System.Windows.Forms.Label labelFirstStockDate;
        private Atf.UI.DateTimeSelector dateTimeSelector1;
        private System.Windows.Forms.Label labelFirstStock;
        private DevExpress.XtraEditors.TextEdit txtFirstStock;
        private System.Windows.Forms.Label labelFirstStockUnitPrice;
        private DevExpress.XtraEditors.TextEdit txtFirstStockUnitPrice;
        private DevExpress.XtraEditors.CheckEdit checkBoxActivity;
        private DevExpress.XtraEditors.CheckEdit checkBoxMultipleSalePrice;
        private DevExpress.XtraEditors.CheckEdit cbIsHasSize;
        private DevExpress.XtraEditors.CheckEdit SpecialCategoryCheckBox;
        private System.Windows.Forms.Label labelOrderPoint;
        private DevExpress.XtraEditors.TextEdit txtOrderPoint;
        private System.Windows.Forms.Label labelMaxCount;
        private DevExpress.XtraEditors.TextEdit txtMaxCount;
        private System.Windows.Forms.Label labelQuantityInBox;
        private DevExpress.XtraEditors.TextEdit txtQuantityInBox;
        private System.Windows.Forms.Label labelDiscountPrice;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private System.Windows.Forms.Label labelCostOfGood;
        private DevExpress.XtraEditors.TextEdit txtCostOfGood;
        private System.Windows.Forms.Label labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label labelBriefDescription;
        private DevExpress.XtraEditors.TextEdit txtBriefDescription;
        private System.Windows.Forms.Label labelFullDescription;
        private DevExpress.XtraEditors.TextEdit txtFullDescription;
        private DevExpress.XtraGrid.GridControl gridControlOtherGoodBarcodes;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOtherGoodBarcodes;
        private DevExpress.XtraGrid.Columns.GridColumn colCodingSystem;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.PictureEdit pictureBoxGoods;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
    }
}
