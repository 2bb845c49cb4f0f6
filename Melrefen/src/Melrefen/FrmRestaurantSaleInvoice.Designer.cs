namespace Melrefen
{
    partial class FrmRestaurantSaleInvoice
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The restaurant till: the person and search bar on top, then the category and dish tiles,
        /// the invoice list and the touch buttons side by side. The controls are declared in
        /// FrmRestaurantSaleInvoice.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLockScreen = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveGridSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseCoffer = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomerSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectTable = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncreaseAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecreaseAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuantity = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectiveDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.btnManualDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryA = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryB = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryC = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoryD = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearList = new DevExpress.XtraEditors.SimpleButton();
            this.btnShow10LatestFactor = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturnSale = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintAndBuy = new DevExpress.XtraEditors.SimpleButton();
            this.cbOrderForInside = new DevExpress.XtraEditors.CheckEdit();
            this.cbOrderForOutside = new DevExpress.XtraEditors.CheckEdit();
            this.txtMobileNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtPersonName = new DevExpress.XtraEditors.TextEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtTable = new DevExpress.XtraEditors.TextEdit();
            this.txtSumItems = new DevExpress.XtraEditors.TextEdit();
            this.txtNumericPayablePrice = new DevExpress.XtraEditors.TextEdit();
            this.txtdescription = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.SearchEditor = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlSearch = new DevExpress.XtraGrid.GridControl();
            this.dgvSearchGood = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tileView2 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.catname = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.tileView3 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.GoodRowID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.GoodRowName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.clSaleprice = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.RowCode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Image = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConsumerPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitPriceForSell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransformRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityInBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // top bar: till buttons, then the customer and the search box
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Height = 92;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.SetRow(this.tableLayoutPanel3, "tableLayoutPanel3", this.btnLockScreen, this.btnSettings, this.btnSaveGridSettings, this.btnCloseCoffer, this.btnExit);
            this.SetButton(this.btnLockScreen, "btnLockScreen", "قفل صفحه", this.BtnLockScreen_Click);
            this.SetButton(this.btnSettings, "btnSettings", "تنظیمات", this.BtnSettings_Click);
            this.SetButton(this.btnSaveGridSettings, "btnSaveGridSettings", "ذخیره تنظیمات گرید", this.BtnSaveGridSettings_Click);
            this.SetButton(this.btnCloseCoffer, "btnCloseCoffer", "بستن صندوق", this.BtnCloseCoffer_Click);
            this.SetButton(this.btnExit, "btnExit", "خروج", this.BtnExit_Click);
            this.SetRow(this.tableLayoutPanel4, "tableLayoutPanel4", this.label9, this.txtMobileNumber, this.txtPersonName, this.btnAddPerson, this.btnEditPerson, this.btnClearPerson, this.btnCustomerSearch, this.label3, this.SearchEditor);
            this.label9.Text = "طرف حساب(F5):";
            this.label3.Text = "جستجو (F9):";
            this.txtMobileNumber.Name = "txtMobileNumber";
            this.txtMobileNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtMobileNumber_KeyDown);
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Properties.ReadOnly = true;
            this.SetButton(this.btnAddPerson, "btnAddPerson", "شخص جدید", this.BtnAddPerson_Click);
            this.SetButton(this.btnEditPerson, "btnEditPerson", "ویرایش شخص", this.BtnEditPerson_Click);
            this.SetButton(this.btnClearPerson, "btnClearPerson", "پاک کردن", this.BtnClearPerson_Click);
            this.SetButton(this.btnCustomerSearch, "btnCustomerSearch", "جستجوی مشتری", this.BtnCustomerSearch_Click);
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.Properties.PopupControl = this.popupContainerControl1;
            this.SearchEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchEditor_KeyDown);
            this.SearchEditor.TextChanged += new System.EventHandler(this.SearchEditor_TextChanged);
            // 
            // popupContainerControl1: the search list under the search box
            // 
            this.popupContainerControl1.Controls.Add(this.gridControlSearch);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(800, 330);
            this.popupContainerControl1.Visible = false;
            this.gridControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSearch.MainView = this.dgvSearchGood;
            this.gridControlSearch.Name = "gridControlSearch";
            this.gridControlSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemMemoEdit1 });
            this.gridControlSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvSearchGood });
            this.gridControlSearch.DoubleClick += new System.EventHandler(this.GridControlSearch_DoubleClick);
            this.gridControlSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControlSearch_KeyDown);
            this.dgvSearchGood.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RowID, this.GoodBarcode, this.GoodName, this.Unit, this.SalePrice, this.gridColumn2 });
            this.dgvSearchGood.GridControl = this.gridControlSearch;
            this.dgvSearchGood.Name = "dgvSearchGood";
            this.dgvSearchGood.OptionsBehavior.Editable = false;
            this.dgvSearchGood.OptionsView.ShowGroupPanel = false;
            this.SetColumn(this.RowID, "RowID", "ID", "ردیف", -1);
            this.SetColumn(this.GoodBarcode, "GoodBarcode", "ProductBarcode", "بارکد", 0);
            this.SetColumn(this.GoodName, "GoodName", "ProductName", "نام کالا", 1);
            this.GoodName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.SetColumn(this.Unit, "Unit", "SmallestUnit", "واحد", 2);
            this.SetColumn(this.SalePrice, "SalePrice", "SalePrice", "قیمت فروش", 3);
            this.SetColumn(this.gridColumn2, "gridColumn2", "ConsumerPrice", "قیمت مصرف کننده", 4);
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // tableLayoutPanel6: tiles, invoice list and buttons side by side
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel25, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // tableLayoutPanel7: categories over dishes
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel7.Controls.Add(this.gridControl2, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.gridControl3, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.tileView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.tileView2 });
            this.tileView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.tileViewColumn1, this.catname });
            this.tileView2.GridControl = this.gridControl2;
            this.tileView2.Name = "tileView2";
            this.tileView2.OptionsTiles.ItemSize = new System.Drawing.Size(150, 60);
            this.tileView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.TileView2_FocusedRowChanged);
            this.tileView2.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView2_ItemCustomize);
            this.SetColumn(this.tileViewColumn1, "tileViewColumn1", "RowID", "", -1);
            this.SetColumn(this.catname, "catname", "RowName", "طبقه", 0);
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.tileView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.tileView3 });
            this.tileView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GoodRowID, this.GoodRowName, this.clSaleprice, this.RowCode, this.Image });
            this.tileView3.GridControl = this.gridControl3;
            this.tileView3.Name = "tileView3";
            this.tileView3.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileView3_ItemClick);
            this.tileView3.ItemPress += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.TileView3_ItemPress);
            this.tileView3.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.TileView3_ItemCustomize);
            this.SetColumn(this.GoodRowID, "GoodRowID", "RowID", "", -1);
            this.SetColumn(this.GoodRowName, "GoodRowName", "RowName", "نام", 0);
            this.SetColumn(this.clSaleprice, "clSaleprice", "SalePrice", "قیمت", 1);
            this.clSaleprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clSaleprice.DisplayFormat.FormatString = "N0";
            this.SetColumn(this.RowCode, "RowCode", "RowCode", "", -1);
            this.SetColumn(this.Image, "Image", "Image", "", -1);
            // 
            // tableLayoutPanel25: the invoice list, its description and the clock
            // 
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.RowCount = 3;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel25.Controls.Add(this.gridControlGoods, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel26, 0, 2);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.SetRow(this.tableLayoutPanel1, "tableLayoutPanel1", this.label5, this.txtdescription);
            this.label5.Text = "شرح فاکتور";
            this.txtdescription.Name = "txtdescription";
            this.SetRow(this.tableLayoutPanel26, "tableLayoutPanel26", this.labelUser);
            this.labelUser.Name = "labelUser";
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemMemoEdit2, this.repositoryItemTextEdit1, this.repositoryItemButtonDelete });
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvGoods });
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1, this.ProductName1, this.Amount, this.DefaultUnit, this.ConsumerPrice, this.UnitPrice, this.UnitPriceForSell,
            this.SumTotalPrice, this.Remove, this.Index, this.TransformRatio, this.TaxAmount, this.DiscountAmount, this.Discount,
            this.QuantityInBox, this.DefaultUnitID, this.ProductBarcode});
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.DgvGoods_CustomDrawCell);
            this.dgvGoods.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.DgvGoods_CustomDrawRowIndicator);
            this.dgvGoods.DoubleClick += new System.EventHandler(this.DgvGoods_DoubleClick);
            this.SetColumn(this.gridColumn1, "gridColumn1", "ID", "", -1);
            this.SetColumn(this.ProductName1, "ProductName1", "ProductName", "نام کالا", 0);
            this.ProductName1.ColumnEdit = this.repositoryItemMemoEdit2;
            this.SetColumn(this.Amount, "Amount", "Amount", "تعداد", 1);
            this.Amount.ColumnEdit = this.repositoryItemTextEdit1;
            this.SetColumn(this.DefaultUnit, "DefaultUnit", "DefaultUnit", "واحد", 2);
            this.SetColumn(this.ConsumerPrice, "ConsumerPrice", "ConsumerPrice", "", -1);
            this.SetColumn(this.UnitPrice, "UnitPrice", "UnitPrice", "", -1);
            this.SetColumn(this.UnitPriceForSell, "UnitPriceForSell", "UnitPriceForSell", "فی", 3);
            this.SetColumn(this.SumTotalPrice, "SumTotalPrice", "SumTotalPrice", "مبلغ کل", 4);
            this.SetColumn(this.Remove, "Remove", "", "حذف", 5);
            this.Remove.ColumnEdit = this.repositoryItemButtonDelete;
            this.Remove.OptionsColumn.AllowEdit = true;
            this.SetColumn(this.Index, "Index", "Index", "", -1);
            this.SetColumn(this.TransformRatio, "TransformRatio", "TransformRatio", "", -1);
            this.SetColumn(this.TaxAmount, "TaxAmount", "TaxAmount", "", -1);
            this.SetColumn(this.DiscountAmount, "DiscountAmount", "DiscountAmount", "", -1);
            this.SetColumn(this.Discount, "Discount", "Discount", "", -1);
            this.SetColumn(this.QuantityInBox, "QuantityInBox", "QuantityInBox", "", -1);
            this.SetColumn(this.DefaultUnitID, "DefaultUnitID", "DefaultUnitID", "", -1);
            this.SetColumn(this.ProductBarcode, "ProductBarcode", "ProductBarcode", "", -1);
            this.UnitPriceForSell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnitPriceForSell.DisplayFormat.FormatString = "N0";
            this.SumTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumTotalPrice.DisplayFormat.FormatString = "N0";
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            this.repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            this.repositoryItemButtonDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonDelete.Click += new System.EventHandler(this.RepositoryItemButtonDelete_Click);
            // 
            // tableLayoutPanel5: barcode, table, order type and the touch buttons
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowCount = 10;
            for (int i = 0; i < 10; i++)
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel9, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel10, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel11, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel12, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel13, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel14, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel15, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel16, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.btnPrintAndBuy, 0, 9);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.SetRow(this.tableLayoutPanel8, "tableLayoutPanel8", this.label2, this.txtBarcode, this.btnUndo);
            this.label2.Text = "بارکد کالا:";
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBarcode_KeyDown);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBarcode_KeyPress);
            this.SetButton(this.btnUndo, "btnUndo", "حذف", this.BtnUndo_Click);
            this.SetRow(this.tableLayoutPanel9, "tableLayoutPanel9", this.btnSelectTable, this.txtTable);
            this.SetButton(this.btnSelectTable, "btnSelectTable", "انتخاب میز", this.BtnSelectTable_Click);
            this.txtTable.Name = "txtTable";
            this.txtTable.Properties.ReadOnly = true;
            this.SetRow(this.tableLayoutPanel10, "tableLayoutPanel10", this.cbOrderForInside, this.cbOrderForOutside);
            this.cbOrderForInside.Name = "cbOrderForInside";
            this.cbOrderForInside.Text = "سفارش داخل";
            this.cbOrderForInside.Checked = true;
            this.cbOrderForInside.CheckedChanged += new System.EventHandler(this.CbOrderForInside_CheckedChanged);
            this.cbOrderForOutside.Name = "cbOrderForOutside";
            this.cbOrderForOutside.Text = "سفارش بیرون بر";
            this.cbOrderForOutside.CheckedChanged += new System.EventHandler(this.CbOrderForOutside_CheckedChanged);
            this.SetRow(this.tableLayoutPanel11, "tableLayoutPanel11", this.btnIncreaseAmount, this.btnDecreaseAmount, this.btnQuantity);
            this.SetButton(this.btnIncreaseAmount, "btnIncreaseAmount", "++", this.BtnIncreaseAmount_Click);
            this.SetButton(this.btnDecreaseAmount, "btnDecreaseAmount", "--", this.BtnDecreaseAmount_Click);
            this.SetButton(this.btnQuantity, "btnQuantity", "مقدار(F6)", this.BtnQuantity_Click);
            this.SetRow(this.tableLayoutPanel12, "tableLayoutPanel12", this.btnSelectiveDiscount, this.btnManualDiscount);
            this.SetButton(this.btnSelectiveDiscount, "btnSelectiveDiscount", "تخفیف", this.BtnSelectiveDiscount_Click);
            this.SetButton(this.btnManualDiscount, "btnManualDiscount", "تخفیف دستی", this.BtnManualDiscount_Click);
            this.SetRow(this.tableLayoutPanel13, "tableLayoutPanel13", this.btnMemoryA, this.btnMemoryB, this.btnMemoryC, this.btnMemoryD);
            this.SetButton(this.btnMemoryA, "btnMemoryA", "A", this.InvoiceMemory);
            this.SetButton(this.btnMemoryB, "btnMemoryB", "B", this.InvoiceMemory);
            this.SetButton(this.btnMemoryC, "btnMemoryC", "C", this.InvoiceMemory);
            this.SetButton(this.btnMemoryD, "btnMemoryD", "D", this.InvoiceMemory);
            this.SetRow(this.tableLayoutPanel14, "tableLayoutPanel14", this.btnClearList, this.btnShow10LatestFactor, this.btnReturnSale);
            this.SetButton(this.btnClearList, "btnClearList", "پاک کردن لیست", this.BtnClearList_Click);
            this.SetButton(this.btnShow10LatestFactor, "btnShow10LatestFactor", "10 فاکتور آخر", this.BtnShow10LatestFactor_Click);
            this.SetButton(this.btnReturnSale, "btnReturnSale", "برگشت از فروش", this.BtnReturnSale_Click);
            this.SetRow(this.tableLayoutPanel15, "tableLayoutPanel15", this.label4, this.txtSumItems);
            this.label4.Text = "تعداد اقلام:";
            this.txtSumItems.Name = "txtSumItems";
            this.txtSumItems.Properties.ReadOnly = true;
            this.SetRow(this.tableLayoutPanel16, "tableLayoutPanel16", this.label1, this.txtNumericPayablePrice);
            this.label1.Text = "قابل پرداخت:";
            this.txtNumericPayablePrice.Name = "txtNumericPayablePrice";
            this.txtNumericPayablePrice.Properties.ReadOnly = true;
            this.SetButton(this.btnPrintAndBuy, "btnPrintAndBuy", "پرداخت (F2)", this.BtnPrintAndBuy_Click);
            this.btnPrintAndBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // timer1, backgroundWorker1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // FrmRestaurantSaleInvoice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 860);
            this.Controls.Add(this.tableLayoutPanel6);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.popupContainerControl1);
            this.KeyPreview = true;
            this.Name = "FrmRestaurantSaleInvoice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "صندوق فروش رستورانی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRestaurantSaleInvoice_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRestaurantSaleInvoice_FormClosed);
            this.Load += new System.EventHandler(this.FrmRestaurantSaleInvoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRestaurantSaleInvoice_KeyDown);
            this.Resize += new System.EventHandler(this.FrmRestaurantSaleInvoice_Resize);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One row of equal cells filled with the given controls.
        /// </summary>
        private void SetRow(System.Windows.Forms.TableLayoutPanel panel, string name, params System.Windows.Forms.Control[] controls)
        {
            panel.Name = name;
            panel.Dock = System.Windows.Forms.DockStyle.Fill;
            panel.Margin = new System.Windows.Forms.Padding(0);
            panel.RowCount = 1;
            panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panel.ColumnCount = controls.Length;
            for (int i = 0; i < controls.Length; i++)
            {
                panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F / controls.Length));
                controls[i].Dock = System.Windows.Forms.DockStyle.Fill;
                panel.Controls.Add(controls[i], i, 0);
            }
        }

        private void SetButton(DevExpress.XtraEditors.SimpleButton button, string name, string text, System.EventHandler click)
        {
            button.Name = name;
            button.Text = text;
            button.Click += click;
        }

        /// <summary>
        /// A bound column; a visible index below zero hides it.
        /// </summary>
        private void SetColumn(DevExpress.XtraGrid.Columns.GridColumn column, string name, string fieldName, string caption, int visibleIndex)
        {
            column.Name = name;
            column.FieldName = fieldName;
            column.Caption = caption;
            column.OptionsColumn.AllowEdit = false;
            column.Visible = visibleIndex >= 0;
            column.VisibleIndex = visibleIndex;
        }

        #endregion
    }
}
