namespace Melrefen
{
    public partial class FrmStoreSalesInvoice : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStoreSalesInvoice));
            this.gridControlSearch = new DevExpress.XtraGrid.GridControl();
            this.dgvSearchGood = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Maintable = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPayablePriceInWords = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClearList = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMemoryA = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryB = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryC = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.DiscountTable = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelectiveDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.btnManualDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMemoryF = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryD = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryE = new DevExpress.XtraEditors.SimpleButton();
            this.Imemory = new System.Windows.Forms.TableLayoutPanel();
            this.UpDowTable = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMemoryI = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryG = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryH = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.btnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.btnIncreaseAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuantity = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecreaseAmount = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.btnReturnSale = new DevExpress.XtraEditors.SimpleButton();
            this.btnShow10LatestFactor = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSendFactor = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceiveFactor = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintAndBuy = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSumItems = new DevExpress.XtraEditors.TextEdit();
            this.txtNumericPayablePrice = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.DefaultUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConsumerPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitPriceForSell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransformRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityInBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Fix_GoodType_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.labelUser = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtdescription = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.skinDropDownButtonItem2 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.skinDropDownButtonItem3 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.skinBarSubItem2 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barButtonDarkMode = new DevExpress.XtraBars.BarButtonItem();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLockScreen = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveGridSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseCoffer = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnrefresh = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditPerson = new DevExpress.XtraEditors.SimpleButton();
            this.UnitButton = new DevExpress.XtraEditors.SimpleButton();
            this.SearchEditor = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.txtPersonName = new DevExpress.XtraEditors.TextEdit();
            this.txtMobileNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnCustomerSearch = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchGood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.Maintable.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayablePriceInWords.Properties)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.DiscountTable.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.Imemory.SuspendLayout();
            this.UpDowTable.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumericPayablePrice.Properties)).BeginInit();
            this.tableLayoutPanel29.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).BeginInit();
            this.tableLayoutPanel26.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlSearch
            // 
            this.gridControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSearch.Location = new System.Drawing.Point(0, 0);
            this.gridControlSearch.MainView = this.dgvSearchGood;
            this.gridControlSearch.Name = "gridControlSearch";
            this.gridControlSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlSearch.Size = new System.Drawing.Size(802, 329);
            this.gridControlSearch.TabIndex = 72;
            this.gridControlSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSearchGood});
            this.gridControlSearch.DoubleClick += new System.EventHandler(this.GridControlSearch_DoubleClick);
            this.gridControlSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControlSearch_KeyDown);
            // 
            // dgvSearchGood
            // 
            this.dgvSearchGood.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvSearchGood.Appearance.Empty.Options.UseBackColor = true;
            this.dgvSearchGood.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvSearchGood.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dgvSearchGood.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvSearchGood.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 27F);
            this.dgvSearchGood.Appearance.Row.Options.UseTextOptions = true;
            this.dgvSearchGood.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvSearchGood.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dgvSearchGood.ColumnPanelRowHeight = 25;
            this.dgvSearchGood.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.GoodBarcode,
            this.GoodName,
            this.Unit,
            this.SalePrice,
            this.gridColumn2});
            this.dgvSearchGood.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvSearchGood.GridControl = this.gridControlSearch;
            this.dgvSearchGood.GroupPanelText = "لیست کالاها بر اساس واحد اصلی";
            this.dgvSearchGood.Name = "dgvSearchGood";
            this.dgvSearchGood.OptionsFind.AllowFindPanel = false;
            this.dgvSearchGood.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.dgvSearchGood.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvSearchGood.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvSearchGood.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvSearchGood.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.dgvSearchGood.OptionsView.BestFitMaxRowCount = 0;
            this.dgvSearchGood.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvSearchGood.OptionsView.RowAutoHeight = true;
            this.dgvSearchGood.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvSearchGood.OptionsView.ShowGroupPanel = false;
            // 
            // RowID
            // 
            this.RowID.FieldName = "ID";
            this.RowID.Name = "RowID";
            this.RowID.OptionsColumn.AllowShowHide = false;
            // 
            // GoodBarcode
            // 
            this.GoodBarcode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 13F);
            this.GoodBarcode.AppearanceCell.Options.UseFont = true;
            this.GoodBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.GoodBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodBarcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GoodBarcode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.GoodBarcode.AppearanceHeader.Options.UseFont = true;
            this.GoodBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodBarcode.Caption = "بارکد کالا";
            this.GoodBarcode.ColumnEdit = this.repositoryItemMemoEdit1;
            this.GoodBarcode.FieldName = "ProductBarcode";
            this.GoodBarcode.Name = "GoodBarcode";
            this.GoodBarcode.OptionsColumn.AllowEdit = false;
            this.GoodBarcode.Visible = true;
            this.GoodBarcode.VisibleIndex = 0;
            this.GoodBarcode.Width = 299;
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // GoodName
            // 
            this.GoodName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 13F);
            this.GoodName.AppearanceCell.Options.UseFont = true;
            this.GoodName.AppearanceCell.Options.UseTextOptions = true;
            this.GoodName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GoodName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.GoodName.AppearanceHeader.Options.UseFont = true;
            this.GoodName.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodName.Caption = "نام کالا";
            this.GoodName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.GoodName.FieldName = "ProductName";
            this.GoodName.Name = "GoodName";
            this.GoodName.OptionsColumn.AllowEdit = false;
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 1;
            this.GoodName.Width = 381;
            // 
            // Unit
            // 
            this.Unit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 13F);
            this.Unit.AppearanceCell.Options.UseFont = true;
            this.Unit.AppearanceCell.Options.UseTextOptions = true;
            this.Unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Unit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Unit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Unit.AppearanceHeader.Options.UseFont = true;
            this.Unit.AppearanceHeader.Options.UseTextOptions = true;
            this.Unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Unit.Caption = "واحد";
            this.Unit.ColumnEdit = this.repositoryItemMemoEdit1;
            this.Unit.FieldName = "SmallestUnit";
            this.Unit.Name = "Unit";
            this.Unit.OptionsColumn.AllowEdit = false;
            this.Unit.Visible = true;
            this.Unit.VisibleIndex = 2;
            this.Unit.Width = 180;
            // 
            // SalePrice
            // 
            this.SalePrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 13F);
            this.SalePrice.AppearanceCell.Options.UseFont = true;
            this.SalePrice.AppearanceCell.Options.UseTextOptions = true;
            this.SalePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SalePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SalePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.SalePrice.AppearanceHeader.Options.UseFont = true;
            this.SalePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SalePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SalePrice.Caption = "بهای فروش";
            this.SalePrice.ColumnEdit = this.repositoryItemMemoEdit1;
            this.SalePrice.DisplayFormat.FormatString = "N0";
            this.SalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SalePrice.FieldName = "SalePrice";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.OptionsColumn.AllowEdit = false;
            this.SalePrice.Visible = true;
            this.SalePrice.VisibleIndex = 3;
            this.SalePrice.Width = 238;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 30F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            // 
            // Maintable
            // 
            this.Maintable.ColumnCount = 1;
            this.Maintable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Maintable.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.Maintable.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.Maintable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Maintable.Location = new System.Drawing.Point(0, 0);
            this.Maintable.Name = "Maintable";
            this.Maintable.RowCount = 2;
            this.Maintable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.Maintable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.Maintable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Maintable.Size = new System.Drawing.Size(1356, 688);
            this.Maintable.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel25, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 85);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1353, 600);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.txtPayablePriceInWords, 0, 9);
            this.tableLayoutPanel5.Controls.Add(this.label10, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel9, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.Imemory, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel15, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.label2, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel16, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel28, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel29, 0, 6);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(813, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 10;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.79767F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.79767F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.79767F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.128427F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.147344F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.77967F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.128427F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.147344F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.128427F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.147344F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(540, 600);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // txtPayablePriceInWords
            // 
            this.txtPayablePriceInWords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlighter1.SetHighlightOnFocus(this.txtPayablePriceInWords, true);
            this.txtPayablePriceInWords.Location = new System.Drawing.Point(3, 559);
            this.txtPayablePriceInWords.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.txtPayablePriceInWords.Name = "txtPayablePriceInWords";
            this.txtPayablePriceInWords.Properties.AllowFocused = false;
            this.txtPayablePriceInWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayablePriceInWords.Properties.Appearance.Options.UseFont = true;
            this.txtPayablePriceInWords.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPayablePriceInWords.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPayablePriceInWords.Properties.AutoHeight = false;
            this.txtPayablePriceInWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPayablePriceInWords.Properties.ReadOnly = true;
            this.txtPayablePriceInWords.Size = new System.Drawing.Size(534, 34);
            this.txtPayablePriceInWords.TabIndex = 118;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label10.Location = new System.Drawing.Point(3, 139);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(534, 23);
            this.label10.TabIndex = 90;
            this.label10.Text = "بارکد کالا (ESC):";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.btnClearList, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(540, 46);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // btnClearList
            // 
            this.btnClearList.AllowFocus = false;
            this.btnClearList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearList.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnClearList.Appearance.Options.UseFont = true;
            this.btnClearList.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearList.AppearanceDisabled.Options.UseFont = true;
            this.btnClearList.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnClearList.AppearanceHovered.Options.UseFont = true;
            this.btnClearList.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnClearList.AppearancePressed.Options.UseFont = true;
            this.btnClearList.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnClearList.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClearList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearList.ImageOptions.SvgImage")));
            this.btnClearList.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnClearList.Location = new System.Drawing.Point(2, 1);
            this.btnClearList.Margin = new System.Windows.Forms.Padding(4, 1, 2, 4);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnClearList.Size = new System.Drawing.Size(264, 41);
            this.btnClearList.TabIndex = 79;
            this.btnClearList.TabStop = false;
            this.btnClearList.Text = "پاک کردن لیست ";
            this.btnClearList.Click += new System.EventHandler(this.BtnClearList_Click);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.Controls.Add(this.btnMemoryA, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.btnMemoryB, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.btnMemoryC, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(270, 0);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(270, 46);
            this.tableLayoutPanel8.TabIndex = 80;
            // 
            // btnMemoryA
            // 
            this.btnMemoryA.AllowFocus = false;
            this.btnMemoryA.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnMemoryA.Appearance.Options.UseFont = true;
            this.btnMemoryA.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryA.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryA.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryA.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryA.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryA.AppearancePressed.Options.UseFont = true;
            this.btnMemoryA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryA.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryA.Location = new System.Drawing.Point(1, 0);
            this.btnMemoryA.Margin = new System.Windows.Forms.Padding(4, 0, 1, 5);
            this.btnMemoryA.Name = "btnMemoryA";
            this.btnMemoryA.Size = new System.Drawing.Size(85, 41);
            this.btnMemoryA.TabIndex = 78;
            this.btnMemoryA.TabStop = false;
            this.btnMemoryA.Text = "A";
            this.btnMemoryA.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // btnMemoryB
            // 
            this.btnMemoryB.AllowFocus = false;
            this.btnMemoryB.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnMemoryB.Appearance.Options.UseFont = true;
            this.btnMemoryB.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryB.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryB.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryB.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryB.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryB.AppearancePressed.Options.UseFont = true;
            this.btnMemoryB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryB.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryB.Location = new System.Drawing.Point(91, 0);
            this.btnMemoryB.Margin = new System.Windows.Forms.Padding(4, 0, 1, 5);
            this.btnMemoryB.Name = "btnMemoryB";
            this.btnMemoryB.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnMemoryB.Size = new System.Drawing.Size(85, 41);
            this.btnMemoryB.TabIndex = 79;
            this.btnMemoryB.TabStop = false;
            this.btnMemoryB.Text = "B";
            this.btnMemoryB.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // btnMemoryC
            // 
            this.btnMemoryC.AllowFocus = false;
            this.btnMemoryC.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnMemoryC.Appearance.Options.UseFont = true;
            this.btnMemoryC.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryC.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryC.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryC.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryC.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryC.AppearancePressed.Options.UseFont = true;
            this.btnMemoryC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryC.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryC.Location = new System.Drawing.Point(181, 0);
            this.btnMemoryC.Margin = new System.Windows.Forms.Padding(4, 0, 1, 5);
            this.btnMemoryC.Name = "btnMemoryC";
            this.btnMemoryC.Size = new System.Drawing.Size(85, 41);
            this.btnMemoryC.TabIndex = 80;
            this.btnMemoryC.TabStop = false;
            this.btnMemoryC.Text = "C";
            this.btnMemoryC.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.DiscountTable, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 46);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(540, 46);
            this.tableLayoutPanel9.TabIndex = 1;
            // 
            // DiscountTable
            // 
            this.DiscountTable.ColumnCount = 2;
            this.DiscountTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DiscountTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DiscountTable.Controls.Add(this.btnSelectiveDiscount, 0, 0);
            this.DiscountTable.Controls.Add(this.btnManualDiscount, 1, 0);
            this.DiscountTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiscountTable.Location = new System.Drawing.Point(0, 0);
            this.DiscountTable.Margin = new System.Windows.Forms.Padding(0);
            this.DiscountTable.Name = "DiscountTable";
            this.DiscountTable.RowCount = 1;
            this.DiscountTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DiscountTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.DiscountTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.DiscountTable.Size = new System.Drawing.Size(270, 46);
            this.DiscountTable.TabIndex = 0;
            // 
            // btnSelectiveDiscount
            // 
            this.btnSelectiveDiscount.AllowFocus = false;
            this.btnSelectiveDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectiveDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnSelectiveDiscount.Appearance.Options.UseFont = true;
            this.btnSelectiveDiscount.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelectiveDiscount.AppearanceDisabled.Options.UseFont = true;
            this.btnSelectiveDiscount.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelectiveDiscount.AppearanceHovered.Options.UseFont = true;
            this.btnSelectiveDiscount.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelectiveDiscount.AppearancePressed.Options.UseFont = true;
            this.btnSelectiveDiscount.AutoSize = true;
            this.btnSelectiveDiscount.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSelectiveDiscount.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnSelectiveDiscount.Location = new System.Drawing.Point(136, 1);
            this.btnSelectiveDiscount.Margin = new System.Windows.Forms.Padding(4, 1, 1, 5);
            this.btnSelectiveDiscount.Name = "btnSelectiveDiscount";
            this.btnSelectiveDiscount.Size = new System.Drawing.Size(130, 40);
            this.btnSelectiveDiscount.TabIndex = 123;
            this.btnSelectiveDiscount.TabStop = false;
            this.btnSelectiveDiscount.Text = "تخفیف (F7)";
            this.btnSelectiveDiscount.Click += new System.EventHandler(this.BtnSelectiveDiscount_Click);
            // 
            // btnManualDiscount
            // 
            this.btnManualDiscount.AllowFocus = false;
            this.btnManualDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManualDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnManualDiscount.Appearance.Options.UseFont = true;
            this.btnManualDiscount.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnManualDiscount.AppearanceDisabled.Options.UseFont = true;
            this.btnManualDiscount.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnManualDiscount.AppearanceHovered.Options.UseFont = true;
            this.btnManualDiscount.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnManualDiscount.AppearancePressed.Options.UseFont = true;
            this.btnManualDiscount.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnManualDiscount.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnManualDiscount.Location = new System.Drawing.Point(2, 1);
            this.btnManualDiscount.Margin = new System.Windows.Forms.Padding(3, 1, 2, 5);
            this.btnManualDiscount.Name = "btnManualDiscount";
            this.btnManualDiscount.Size = new System.Drawing.Size(130, 40);
            this.btnManualDiscount.TabIndex = 122;
            this.btnManualDiscount.TabStop = false;
            this.btnManualDiscount.Text = "تخفیف دستی";
            this.btnManualDiscount.Click += new System.EventHandler(this.BtnManualDiscount_Click);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel11.Controls.Add(this.btnMemoryF, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.btnMemoryD, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.btnMemoryE, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(270, 0);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(270, 46);
            this.tableLayoutPanel11.TabIndex = 1;
            // 
            // btnMemoryF
            // 
            this.btnMemoryF.AllowFocus = false;
            this.btnMemoryF.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnMemoryF.Appearance.Options.UseFont = true;
            this.btnMemoryF.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryF.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryF.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryF.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryF.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryF.AppearancePressed.Options.UseFont = true;
            this.btnMemoryF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryF.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryF.Location = new System.Drawing.Point(181, 0);
            this.btnMemoryF.Margin = new System.Windows.Forms.Padding(4, 0, 1, 5);
            this.btnMemoryF.Name = "btnMemoryF";
            this.btnMemoryF.Size = new System.Drawing.Size(85, 41);
            this.btnMemoryF.TabIndex = 84;
            this.btnMemoryF.TabStop = false;
            this.btnMemoryF.Text = "F";
            this.btnMemoryF.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // btnMemoryD
            // 
            this.btnMemoryD.AllowFocus = false;
            this.btnMemoryD.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnMemoryD.Appearance.Options.UseFont = true;
            this.btnMemoryD.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryD.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryD.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryD.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryD.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryD.AppearancePressed.Options.UseFont = true;
            this.btnMemoryD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryD.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryD.Location = new System.Drawing.Point(1, 0);
            this.btnMemoryD.Margin = new System.Windows.Forms.Padding(4, 0, 1, 5);
            this.btnMemoryD.Name = "btnMemoryD";
            this.btnMemoryD.Size = new System.Drawing.Size(85, 41);
            this.btnMemoryD.TabIndex = 82;
            this.btnMemoryD.TabStop = false;
            this.btnMemoryD.Text = "D";
            this.btnMemoryD.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // btnMemoryE
            // 
            this.btnMemoryE.AllowFocus = false;
            this.btnMemoryE.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnMemoryE.Appearance.Options.UseFont = true;
            this.btnMemoryE.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryE.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryE.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryE.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryE.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryE.AppearancePressed.Options.UseFont = true;
            this.btnMemoryE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryE.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryE.Location = new System.Drawing.Point(91, 0);
            this.btnMemoryE.Margin = new System.Windows.Forms.Padding(4, 0, 1, 5);
            this.btnMemoryE.Name = "btnMemoryE";
            this.btnMemoryE.Size = new System.Drawing.Size(85, 41);
            this.btnMemoryE.TabIndex = 83;
            this.btnMemoryE.TabStop = false;
            this.btnMemoryE.Text = "E";
            this.btnMemoryE.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // Imemory
            // 
            this.Imemory.ColumnCount = 2;
            this.Imemory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Imemory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Imemory.Controls.Add(this.UpDowTable, 1, 0);
            this.Imemory.Controls.Add(this.tableLayoutPanel14, 0, 0);
            this.Imemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Imemory.Location = new System.Drawing.Point(0, 92);
            this.Imemory.Margin = new System.Windows.Forms.Padding(0);
            this.Imemory.Name = "Imemory";
            this.Imemory.RowCount = 1;
            this.Imemory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Imemory.Size = new System.Drawing.Size(540, 46);
            this.Imemory.TabIndex = 2;
            // 
            // UpDowTable
            // 
            this.UpDowTable.ColumnCount = 2;
            this.UpDowTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.UpDowTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
