namespace Melrefen
{
    partial class FrmBuyFactor
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userControlHeaderFactor1 = new UserControlHeaderFactor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LblHeader = new System.Windows.Forms.Label();
            this.labelNumberFactor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.dtInsertFactor = new Atf.UI.DateTimeSelector();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lookUpWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPersonCode = new DevExpress.XtraEditors.TextEdit();
            this.btnAddPerson = new DevExpress.XtraEditors.SimpleButton();
            this.labelPersonName = new DevExpress.XtraEditors.LabelControl();
            this.btnClearPerson = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.dtSettlementDeadline = new Atf.UI.DateTimeSelector();
            this.cbIsSettled = new DevExpress.XtraEditors.CheckEdit();
            this.chOfficialBill = new DevExpress.XtraEditors.CheckEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.cbShowRemainder = new DevExpress.XtraEditors.CheckEdit();
            this.labelReamainMoney = new System.Windows.Forms.Label();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.popupContainerSearch = new DevExpress.XtraEditors.PopupContainerEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGoodBarcode = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.labelGoodStock = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.userControlFactor1 = new UserControlFactor();
            this.ButtonEditUnitSearch = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ItemButtonEditCalculateUnitPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DiscountAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TaxAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Discount1PriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Discount2PriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.mainGridPanel = new System.Windows.Forms.Panel();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.GoodID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount1Percent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount1Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount2Percent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount2Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SellUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MainUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransformRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityInBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlSearch = new DevExpress.XtraGrid.GridControl();
            this.btnSaveSelected = new DevExpress.XtraEditors.SimpleButton();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvSearchGood = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDiscountPercent = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDiscountPrice = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTaxPercent = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTaxAmount = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtInvoiceIncreaseFactor = new DevExpress.XtraEditors.TextEdit();
            this.btnInvoiceIncreaseFactor = new DevExpress.XtraEditors.SimpleButton();
            this.label22 = new System.Windows.Forms.Label();
            this.txtInvoiceDecreaseFactor = new DevExpress.XtraEditors.TextEdit();
            this.btnInvoiceDecreaseFactor = new DevExpress.XtraEditors.SimpleButton();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTotalPayableAmount = new DevExpress.XtraEditors.TextEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpPrintSize = new DevExpress.XtraEditors.LookUpEdit();
            this.labelModelDigitalScale = new System.Windows.Forms.Label();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchGood)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelControl13.SuspendLayout();
            this.mainGridPanel.SuspendLayout();
            this.popupContainerControl1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlHeaderFactor1
            // 
            this.userControlHeaderFactor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlHeaderFactor1.Name = "userControlHeaderFactor1";
            this.userControlHeaderFactor1.Size = new System.Drawing.Size(1017, 30);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.LblHeader);
            this.panel3.Controls.Add(this.labelNumberFactor);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtDocNo);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.dtInsertFactor);
            this.panel3.Controls.Add(this.timeEdit1);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.txtReference);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lookUpWarehouse);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.txtPersonCode);
            this.panel3.Controls.Add(this.btnAddPerson);
            this.panel3.Controls.Add(this.labelPersonName);
            this.panel3.Controls.Add(this.btnClearPerson);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.dtSettlementDeadline);
            this.panel3.Controls.Add(this.cbIsSettled);
            this.panel3.Controls.Add(this.chOfficialBill);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.txtDescription);
            this.panel3.Controls.Add(this.cbShowRemainder);
            this.panel3.Controls.Add(this.labelReamainMoney);
            this.panel3.Controls.Add(this.panelControl13);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1017, 188);
            // 
            // LblHeader
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(1017, 30);
            this.LblHeader.Text = "افزودن فاکتور خرید";
            this.LblHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNumberFactor
            // 
            this.labelNumberFactor.Location = new System.Drawing.Point(10, 8);
            this.labelNumberFactor.Name = "labelNumberFactor";
            this.labelNumberFactor.Text = "";
            this.labelNumberFactor.AutoSize = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(960, 41);
            this.label3.Name = "label3";
            this.label3.Text = "شماره:";
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(850, 38);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(105, 22);
            this.txtDocNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtDocNo_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(805, 41);
            this.label4.Name = "label4";
            this.label4.Text = "تاریخ:";
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // dtInsertFactor
            // 
            this.dtInsertFactor.Location = new System.Drawing.Point(655, 38);
            this.dtInsertFactor.Name = "dtInsertFactor";
            this.dtInsertFactor.Size = new System.Drawing.Size(145, 22);
            this.dtInsertFactor.UsePersianFormat = true;
            this.dtInsertFactor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // timeEdit1
            // 
            this.timeEdit1.Location = new System.Drawing.Point(575, 38);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Size = new System.Drawing.Size(75, 22);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(502, 41);
            this.label5.Name = "label5";
            this.label5.Text = "شماره مرجع:";
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(395, 38);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(100, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(345, 41);
            this.label2.Name = "label2";
            this.label2.Text = "انبار:";
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // lookUpWarehouse
            // 
            this.lookUpWarehouse.Location = new System.Drawing.Point(195, 38);
            this.lookUpWarehouse.Name = "lookUpWarehouse";
            this.lookUpWarehouse.Size = new System.Drawing.Size(145, 22);
            this.lookUpWarehouse.EditValueChanged += new System.EventHandler(this.LookUpWarehouse_EditValueChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(950, 71);
            this.label6.Name = "label6";
            this.label6.Text = "طرف حساب:";
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtPersonCode
            // 
            this.txtPersonCode.Location = new System.Drawing.Point(850, 68);
            this.txtPersonCode.Name = "txtPersonCode";
            this.txtPersonCode.Size = new System.Drawing.Size(95, 22);
            this.txtPersonCode.Leave += new System.EventHandler(this.LeaveHighlight);
            this.txtPersonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPersonCode_KeyDown);
            // 
            // btnAddPerson
            // 
            this.btnAddPerson.Location = new System.Drawing.Point(820, 67);
            this.btnAddPerson.Name = "btnAddPerson";
            this.btnAddPerson.Size = new System.Drawing.Size(26, 24);
            this.btnAddPerson.Text = "...";
            this.btnAddPerson.Click += new System.EventHandler(this.BtnAddPerson_Click);
            // 
            // labelPersonName
            // 
            this.labelPersonName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPersonName.Location = new System.Drawing.Point(620, 68);
            this.labelPersonName.Name = "labelPersonName";
            this.labelPersonName.Size = new System.Drawing.Size(195, 22);
            this.labelPersonName.Text = "";
            this.labelPersonName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // btnClearPerson
            // 
            this.btnClearPerson.Location = new System.Drawing.Point(590, 67);
            this.btnClearPerson.Name = "btnClearPerson";
            this.btnClearPerson.Size = new System.Drawing.Size(26, 24);
            this.btnClearPerson.Text = "x";
            this.btnClearPerson.Click += new System.EventHandler(this.BtnClearPerson_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(505, 71);
            this.label7.Name = "label7";
            this.label7.Text = "مهلت تسویه:";
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // dtSettlementDeadline
            // 
            this.dtSettlementDeadline.Location = new System.Drawing.Point(355, 68);
            this.dtSettlementDeadline.Name = "dtSettlementDeadline";
            this.dtSettlementDeadline.Size = new System.Drawing.Size(145, 22);
            this.dtSettlementDeadline.UsePersianFormat = true;
            this.dtSettlementDeadline.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // cbIsSettled
            // 
            this.cbIsSettled.Location = new System.Drawing.Point(245, 69);
            this.cbIsSettled.Name = "cbIsSettled";
            this.cbIsSettled.Size = new System.Drawing.Size(100, 20);
            this.cbIsSettled.Text = "تسویه شده";
            // 
            // chOfficialBill
            // 
            this.chOfficialBill.Location = new System.Drawing.Point(135, 69);
            this.chOfficialBill.Name = "chOfficialBill";
            this.chOfficialBill.Size = new System.Drawing.Size(105, 20);
            this.chOfficialBill.Text = "فاکتور رسمی";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(958, 101);
            this.label8.Name = "label8";
            this.label8.Text = "توضیحات:";
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(395, 98);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(555, 22);
            // 
            // cbShowRemainder
            // 
            this.cbShowRemainder.Location = new System.Drawing.Point(245, 99);
            this.cbShowRemainder.Name = "cbShowRemainder";
            this.cbShowRemainder.Size = new System.Drawing.Size(140, 20);
            this.cbShowRemainder.Text = "نمایش مانده حساب";
            this.cbShowRemainder.CheckedChanged += new System.EventHandler(this.CbShowRemainder_CheckedChanged);
            // 
            // labelReamainMoney
            // 
            this.labelReamainMoney.Location = new System.Drawing.Point(135, 101);
            this.labelReamainMoney.Name = "labelReamainMoney";
            this.labelReamainMoney.Text = "";
            this.labelReamainMoney.AutoSize = true;
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.label10);
            this.panelControl13.Controls.Add(this.comboBoxSearchType);
            this.panelControl13.Controls.Add(this.popupContainerSearch);
            this.panelControl13.Controls.Add(this.label11);
            this.panelControl13.Controls.Add(this.txtGoodBarcode);
            this.panelControl13.Controls.Add(this.label12);
            this.panelControl13.Controls.Add(this.labelGoodStock);
            this.panelControl13.Controls.Add(this.labelControlUnit);
            this.panelControl13.Controls.Add(this.simpleButton1);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(1017, 36);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(968, 10);
            this.label10.Name = "label10";
            this.label10.Text = "جستجو:";
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // comboBoxSearchType
            // 
            this.comboBoxSearchType.Location = new System.Drawing.Point(885, 7);
            this.comboBoxSearchType.Name = "comboBoxSearchType";
            this.comboBoxSearchType.Size = new System.Drawing.Size(80, 22);
            this.comboBoxSearchType.Properties.Items.AddRange(new object[] {
            "کالا",
            "خدمات"});
            this.comboBoxSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSearchType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSearchType_SelectedIndexChanged);
            // 
            // popupContainerSearch
            // 
            this.popupContainerSearch.Location = new System.Drawing.Point(490, 7);
            this.popupContainerSearch.Name = "popupContainerSearch";
            this.popupContainerSearch.Size = new System.Drawing.Size(390, 22);
            this.popupContainerSearch.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerSearch.Properties.NullValuePrompt = "نام یا بارکد کالا";
            this.popupContainerSearch.TextChanged += new System.EventHandler(this.PopupContainerEdit1_TextChanged);
            this.popupContainerSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PopupContainerSearch_KeyDown);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(440, 10);
            this.label11.Name = "label11";
            this.label11.Text = "بارکد:";
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtGoodBarcode
            // 
            this.txtGoodBarcode.Location = new System.Drawing.Point(265, 7);
            this.txtGoodBarcode.Name = "txtGoodBarcode";
            this.txtGoodBarcode.Size = new System.Drawing.Size(170, 22);
            this.txtGoodBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtGoodBarcode_KeyDown);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(205, 10);
            this.label12.Name = "label12";
            this.label12.Text = "موجودی:";
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // labelGoodStock
            // 
            this.labelGoodStock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelGoodStock.Location = new System.Drawing.Point(135, 10);
            this.labelGoodStock.Name = "labelGoodStock";
            this.labelGoodStock.Size = new System.Drawing.Size(65, 16);
            this.labelGoodStock.Text = "";
            // 
            // labelControlUnit
            // 
            this.labelControlUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlUnit.Location = new System.Drawing.Point(85, 10);
            this.labelControlUnit.Name = "labelControlUnit";
            this.labelControlUnit.Size = new System.Drawing.Size(45, 16);
            this.labelControlUnit.Text = "";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(8, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(72, 24);
            this.simpleButton1.Text = "بروزرسانی";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // userControlFactor1
            // 
            this.userControlFactor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlFactor1.Name = "userControlFactor1";
            this.userControlFactor1.Size = new System.Drawing.Size(1017, 30);
            // 
            // ButtonEditUnitSearch
            // 
            this.ButtonEditUnitSearch.Name = "ButtonEditUnitSearch";
            this.ButtonEditUnitSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEditUnitSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditUnitSearch_ButtonClick);
            // 
            // ItemButtonEditCalculateUnitPrice
            // 
            this.ItemButtonEditCalculateUnitPrice.Name = "ItemButtonEditCalculateUnitPrice";
            this.ItemButtonEditCalculateUnitPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ItemButtonEditCalculateUnitPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ItemButtonEditCalculateUnitPrice_ButtonClick);
            // 
            // DiscountAmountEdit
            // 
            this.DiscountAmountEdit.Name = "DiscountAmountEdit";
            this.DiscountAmountEdit.EditValueChanged += new System.EventHandler(this.DiscountAmountEdit_EditValueChanged);
            // 
            // TaxAmountEdit
            // 
            this.TaxAmountEdit.Name = "TaxAmountEdit";
            this.TaxAmountEdit.EditValueChanged += new System.EventHandler(this.TaxAmountEdit_EditValueChanged);
            // 
            // Discount1PriceEdit
            // 
            this.Discount1PriceEdit.Name = "Discount1PriceEdit";
            this.Discount1PriceEdit.EditValueChanged += new System.EventHandler(this.Discount1PriceEdit_EditValueChanged);
            // 
            // Discount2PriceEdit
            // 
            this.Discount2PriceEdit.Name = "Discount2PriceEdit";
            this.Discount2PriceEdit.EditValueChanged += new System.EventHandler(this.Discount2PriceEdit_EditValueChanged);
            // 
            // mainGridPanel
            // 
            this.mainGridPanel.Controls.Add(this.gridControlGoods);
            this.mainGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGridPanel.Name = "mainGridPanel";
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEditUnitSearch,
            this.ItemButtonEditCalculateUnitPrice,
            this.DiscountAmountEdit,
            this.TaxAmountEdit,
            this.Discount1PriceEdit,
            this.Discount2PriceEdit});
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // GoodID
            // 
            this.GoodID.Caption = "ردیف کالا";
            this.GoodID.FieldName = "ID";
            this.GoodID.Name = "GoodID";
            this.GoodID.Width = 90;
            // 
            // Barcode
            // 
            this.Barcode.Caption = "بارکد کالا";
            this.Barcode.FieldName = "ProductBarcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.OptionsColumn.AllowEdit = false;
            this.Barcode.Visible = true;
            this.Barcode.VisibleIndex = 0;
            this.Barcode.Width = 110;
            // 
            // GoodsName
            // 
            this.GoodsName.Caption = "نام کالا";
            this.GoodsName.FieldName = "ProductName";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.OptionsColumn.AllowEdit = false;
            this.GoodsName.Visible = true;
            this.GoodsName.VisibleIndex = 1;
            this.GoodsName.Width = 200;
            // 
            // Quantity
            // 
            this.Quantity.Caption = "تعداد";
            this.Quantity.FieldName = "Amount";
            this.Quantity.Name = "Quantity";
            this.Quantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N0}")});
            this.Quantity.Visible = true;
            this.Quantity.VisibleIndex = 2;
            this.Quantity.Width = 70;
            // 
            // MeasureUnit
            // 
            this.MeasureUnit.Caption = "واحد";
            this.MeasureUnit.FieldName = "DefaultUnit";
            this.MeasureUnit.Name = "MeasureUnit";
            this.MeasureUnit.ColumnEdit = this.ButtonEditUnitSearch;
            this.MeasureUnit.Visible = true;
            this.MeasureUnit.VisibleIndex = 3;
            this.MeasureUnit.Width = 80;
            // 
            // UnitPrice
            // 
            this.UnitPrice.Caption = "بهای واحد";
            this.UnitPrice.FieldName = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitPrice", "{0:N0}")});
            this.UnitPrice.Visible = true;
            this.UnitPrice.VisibleIndex = 4;
            this.UnitPrice.Width = 100;
            // 
            // SumTotalPrice
            // 
            this.SumTotalPrice.Caption = "بهای کل";
            this.SumTotalPrice.FieldName = "SumTotalPrice";
            this.SumTotalPrice.Name = "SumTotalPrice";
            this.SumTotalPrice.ColumnEdit = this.ItemButtonEditCalculateUnitPrice;
            this.SumTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumTotalPrice", "{0:N0}")});
            this.SumTotalPrice.Visible = true;
            this.SumTotalPrice.VisibleIndex = 5;
            this.SumTotalPrice.Width = 110;
            // 
            // Discount
            // 
            this.Discount.Caption = "درصد تخفیف";
            this.Discount.FieldName = "DiscountPercent";
            this.Discount.Name = "Discount";
            this.Discount.Visible = true;
            this.Discount.VisibleIndex = 6;
            this.Discount.Width = 70;
            // 
            // DiscountPrice
            // 
            this.DiscountPrice.Caption = "مبلغ تخفیف";
            this.DiscountPrice.FieldName = "DiscountAmount";
            this.DiscountPrice.Name = "DiscountPrice";
            this.DiscountPrice.ColumnEdit = this.DiscountAmountEdit;
            this.DiscountPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", "{0:N0}")});
            this.DiscountPrice.Visible = true;
            this.DiscountPrice.VisibleIndex = 7;
            this.DiscountPrice.Width = 90;
            // 
            // Tax
            // 
            this.Tax.Caption = "درصد مالیات";
            this.Tax.FieldName = "TaxPercent";
            this.Tax.Name = "Tax";
            this.Tax.Visible = true;
            this.Tax.VisibleIndex = 8;
            this.Tax.Width = 70;
            // 
            // TaxPrice
            // 
            this.TaxPrice.Caption = "مبلغ مالیات";
            this.TaxPrice.FieldName = "TaxAmount";
            this.TaxPrice.Name = "TaxPrice";
            this.TaxPrice.ColumnEdit = this.TaxAmountEdit;
            this.TaxPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TaxAmount", "{0:N0}")});
            this.TaxPrice.Visible = true;
            this.TaxPrice.VisibleIndex = 9;
            this.TaxPrice.Width = 90;
            // 
            // Discount1Percent
            // 
            this.Discount1Percent.Caption = "درصد تخفیف ۱";
            this.Discount1Percent.FieldName = "Discount1Percent";
            this.Discount1Percent.Name = "Discount1Percent";
            this.Discount1Percent.Visible = true;
            this.Discount1Percent.VisibleIndex = 10;
            this.Discount1Percent.Width = 70;
            // 
            // Discount1Price
            // 
            this.Discount1Price.Caption = "مبلغ تخفیف ۱";
            this.Discount1Price.FieldName = "Discount1Price";
            this.Discount1Price.Name = "Discount1Price";
            this.Discount1Price.ColumnEdit = this.Discount1PriceEdit;
            this.Discount1Price.Visible = true;
            this.Discount1Price.VisibleIndex = 11;
            this.Discount1Price.Width = 90;
            // 
            // Discount2Percent
            // 
            this.Discount2Percent.Caption = "درصد تخفیف ۲";
            this.Discount2Percent.FieldName = "Discount2Percent";
            this.Discount2Percent.Name = "Discount2Percent";
            this.Discount2Percent.Visible = true;
            this.Discount2Percent.VisibleIndex = 12;
            this.Discount2Percent.Width = 70;
            // 
            // Discount2Price
            // 
            this.Discount2Price.Caption = "مبلغ تخفیف ۲";
            this.Discount2Price.FieldName = "Discount2Price";
            this.Discount2Price.Name = "Discount2Price";
            this.Discount2Price.ColumnEdit = this.Discount2PriceEdit;
            this.Discount2Price.Visible = true;
            this.Discount2Price.VisibleIndex = 13;
            this.Discount2Price.Width = 90;
            // 
            // SellUnitPrice
            // 
            this.SellUnitPrice.Caption = "بهای فروش واحد";
            this.SellUnitPrice.FieldName = "SellUnitPrice";
            this.SellUnitPrice.Name = "SellUnitPrice";
            this.SellUnitPrice.Visible = true;
            this.SellUnitPrice.VisibleIndex = 14;
            this.SellUnitPrice.Width = 100;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.Caption = "قیمت خرید";
            this.PurchasePrice.FieldName = "PurchasePrice";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.Width = 90;
            // 
            // Serial
            // 
            this.Serial.Caption = "سریال";
            this.Serial.FieldName = "Serial";
            this.Serial.Name = "Serial";
            this.Serial.Visible = true;
            this.Serial.VisibleIndex = 15;
            this.Serial.Width = 90;
            // 
            // Description
            // 
            this.Description.Caption = "توضیحات";
            this.Description.FieldName = "Description";
            this.Description.Name = "Description";
            this.Description.Visible = true;
            this.Description.VisibleIndex = 16;
            this.Description.Width = 150;
            // 
            // DefaultUnitID
            // 
            this.DefaultUnitID.Caption = "DefaultUnitID";
            this.DefaultUnitID.FieldName = "DefaultUnitID";
            this.DefaultUnitID.Name = "DefaultUnitID";
            this.DefaultUnitID.Width = 90;
            // 
            // MainUnitID
            // 
            this.MainUnitID.Caption = "MainUnitID";
            this.MainUnitID.FieldName = "MainUnitID";
            this.MainUnitID.Name = "MainUnitID";
            this.MainUnitID.Width = 90;
            // 
            // Index
            // 
            this.Index.Caption = "Index";
            this.Index.FieldName = "Index";
            this.Index.Name = "Index";
            this.Index.Width = 90;
            // 
            // TransformRatio
            // 
            this.TransformRatio.Caption = "ضریب تبدیل";
            this.TransformRatio.FieldName = "TransformRatio";
            this.TransformRatio.Name = "TransformRatio";
            this.TransformRatio.Width = 90;
            // 
            // QuantityInBox
            // 
            this.QuantityInBox.Caption = "تعداد در کارتن";
            this.QuantityInBox.FieldName = "QuantityInBox";
            this.QuantityInBox.Name = "QuantityInBox";
            this.QuantityInBox.Width = 90;
            // 
            // dgvGoods
            // 
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GoodID,
            this.Barcode,
            this.GoodsName,
            this.Quantity,
            this.MeasureUnit,
            this.UnitPrice,
            this.SumTotalPrice,
            this.Discount,
            this.DiscountPrice,
            this.Tax,
            this.TaxPrice,
            this.Discount1Percent,
            this.Discount1Price,
            this.Discount2Percent,
            this.Discount2Price,
            this.SellUnitPrice,
            this.PurchasePrice,
            this.Serial,
            this.Description,
            this.DefaultUnitID,
            this.MainUnitID,
            this.Index,
            this.TransformRatio,
            this.QuantityInBox});
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.IndicatorWidth = 40;
            this.dgvGoods.OptionsSelection.MultiSelect = true;
            this.dgvGoods.OptionsView.ShowFooter = true;
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.OptionsView.ColumnAutoWidth = false;
            this.dgvGoods.HiddenEditor += new System.EventHandler(this.GridView1_HiddenEditor);
            this.dgvGoods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView1_FocusedRowChanged);
            this.dgvGoods.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.DgvGoods_CustomDrawRowIndicator);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.gridControlSearch);
            this.popupContainerControl1.Controls.Add(this.btnSaveSelected);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(390, 260);
            // 
            // gridControlSearch
            // 
            this.gridControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSearch.Name = "gridControlSearch";
            this.gridControlSearch.MainView = this.dgvSearchGood;
            this.gridControlSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSearchGood});
            this.gridControlSearch.DoubleClick += new System.EventHandler(this.GridControlSearch_DoubleClick);
            this.gridControlSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControlSearch_KeyDown);
            // 
            // btnSaveSelected
            // 
            this.btnSaveSelected.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSaveSelected.Location = new System.Drawing.Point(0, 0);
            this.btnSaveSelected.Name = "btnSaveSelected";
            this.btnSaveSelected.Size = new System.Drawing.Size(390, 26);
            this.btnSaveSelected.Text = "افزودن کالاهای انتخاب شده";
            this.btnSaveSelected.Click += new System.EventHandler(this.BtnSaveSelected_Click);
            // 
            // RowID
            // 
            this.RowID.Caption = "ردیف";
            this.RowID.FieldName = "ID";
            this.RowID.Name = "RowID";
            // 
            // GoodBarcode
            // 
            this.GoodBarcode.Caption = "بارکد";
            this.GoodBarcode.FieldName = "ProductBarcode";
            this.GoodBarcode.Name = "GoodBarcode";
            this.GoodBarcode.Visible = true;
            this.GoodBarcode.VisibleIndex = 0;
            // 
            // GoodName
            // 
            this.GoodName.Caption = "نام کالا";
            this.GoodName.FieldName = "ProductName";
            this.GoodName.Name = "GoodName";
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 1;
            // 
            // Stock
            // 
            this.Stock.Caption = "موجودی";
            this.Stock.FieldName = "Quantity";
            this.Stock.Name = "Stock";
            this.Stock.Visible = true;
            this.Stock.VisibleIndex = 2;
            // 
            // Unit
            // 
            this.Unit.Caption = "واحد";
            this.Unit.FieldName = "SmallestUnit";
            this.Unit.Name = "Unit";
            this.Unit.Visible = true;
            this.Unit.VisibleIndex = 3;
            // 
            // SalePrice
            // 
            this.SalePrice.Caption = "قیمت فروش";
            this.SalePrice.FieldName = "SalePrice";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.Visible = true;
            this.SalePrice.VisibleIndex = 4;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "قیمت خرید";
            this.gridColumn1.FieldName = "PurchasePrice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // dgvSearchGood
            // 
            this.dgvSearchGood.Name = "dgvSearchGood";
            this.dgvSearchGood.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.GoodBarcode,
            this.GoodName,
            this.Stock,
            this.Unit,
            this.SalePrice,
            this.gridColumn1});
            this.dgvSearchGood.GridControl = this.gridControlSearch;
            this.dgvSearchGood.OptionsBehavior.Editable = false;
            this.dgvSearchGood.OptionsSelection.MultiSelect = true;
            this.dgvSearchGood.OptionsView.ShowGroupPanel = false;
            this.dgvSearchGood.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.DgvSearchGood_RowStyle);
            this.dgvSearchGood.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.DgvSearchGood_CustomDrawCell);
            this.dgvSearchGood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSearchGood_KeyDown);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.txtTotalAmount);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.txtDiscountPercent);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.txtDiscountPrice);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.txtTaxPercent);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.txtTaxAmount);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.txtInvoiceIncreaseFactor);
            this.panel5.Controls.Add(this.btnInvoiceIncreaseFactor);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.txtInvoiceDecreaseFactor);
            this.panel5.Controls.Add(this.btnInvoiceDecreaseFactor);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.txtTotalPayableAmount);
            this.panel5.Controls.Add(this.btnExit);
            this.panel5.Controls.Add(this.btnSaveAndExit);
            this.panel5.Controls.Add(this.btnSaveAndNew);
            this.panel5.Controls.Add(this.btnSaveAndPrint);
            this.panel5.Controls.Add(this.lookUpPrintSize);
            this.panel5.Controls.Add(this.labelModelDigitalScale);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1017, 104);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(962, 11);
            this.label16.Name = "label16";
            this.label16.Text = "جمع کل:";
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(845, 8);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(112, 22);
            this.txtTotalAmount.EditValue = "0";
            this.txtTotalAmount.Properties.DisplayFormat.FormatString = "N0";
            this.txtTotalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalAmount.Properties.ReadOnly = true;
            this.txtTotalAmount.EditValueChanged += new System.EventHandler(this.txtTotalAmount_EditValueChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(765, 11);
            this.label17.Name = "label17";
            this.label17.Text = "درصد تخفیف:";
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.Location = new System.Drawing.Point(705, 8);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Size = new System.Drawing.Size(55, 22);
            this.txtDiscountPercent.EditValue = "0";
            this.txtDiscountPercent.EditValueChanged += new System.EventHandler(this.txtDiscountPercent_EditValueChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(632, 11);
            this.label18.Name = "label18";
            this.label18.Text = "مبلغ تخفیف:";
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.Location = new System.Drawing.Point(515, 8);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Size = new System.Drawing.Size(112, 22);
            this.txtDiscountPrice.EditValue = "0";
            this.txtDiscountPrice.Properties.DisplayFormat.FormatString = "N0";
            this.txtDiscountPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscountPrice.EditValueChanged += new System.EventHandler(this.txtDiscountPrice_EditValueChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(435, 11);
            this.label19.Name = "label19";
            this.label19.Text = "درصد مالیات:";
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtTaxPercent
            // 
            this.txtTaxPercent.Location = new System.Drawing.Point(375, 8);
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.Size = new System.Drawing.Size(55, 22);
            this.txtTaxPercent.EditValue = "0";
            this.txtTaxPercent.EditValueChanged += new System.EventHandler(this.txtTaxPercent_EditValueChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(328, 11);
            this.label20.Name = "label20";
            this.label20.Text = "مالیات:";
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtTaxAmount
            // 
            this.txtTaxAmount.Location = new System.Drawing.Point(210, 8);
            this.txtTaxAmount.Name = "txtTaxAmount";
            this.txtTaxAmount.Size = new System.Drawing.Size(112, 22);
            this.txtTaxAmount.EditValue = "0";
            this.txtTaxAmount.Properties.DisplayFormat.FormatString = "N0";
            this.txtTaxAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTaxAmount.Properties.ReadOnly = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(962, 41);
            this.label21.Name = "label21";
            this.label21.Text = "اضافات:";
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtInvoiceIncreaseFactor
            // 
            this.txtInvoiceIncreaseFactor.Location = new System.Drawing.Point(845, 38);
            this.txtInvoiceIncreaseFactor.Name = "txtInvoiceIncreaseFactor";
            this.txtInvoiceIncreaseFactor.Size = new System.Drawing.Size(112, 22);
            this.txtInvoiceIncreaseFactor.EditValue = "0";
            this.txtInvoiceIncreaseFactor.Properties.DisplayFormat.FormatString = "N0";
            this.txtInvoiceIncreaseFactor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInvoiceIncreaseFactor.Properties.ReadOnly = true;
            // 
            // btnInvoiceIncreaseFactor
            // 
            this.btnInvoiceIncreaseFactor.Location = new System.Drawing.Point(815, 37);
            this.btnInvoiceIncreaseFactor.Name = "btnInvoiceIncreaseFactor";
            this.btnInvoiceIncreaseFactor.Size = new System.Drawing.Size(26, 24);
            this.btnInvoiceIncreaseFactor.Text = "+";
            this.btnInvoiceIncreaseFactor.Click += new System.EventHandler(this.BtnInvoiceIncreaseFactor_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(755, 41);
            this.label22.Name = "label22";
            this.label22.Text = "کسورات:";
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // txtInvoiceDecreaseFactor
            // 
            this.txtInvoiceDecreaseFactor.Location = new System.Drawing.Point(638, 38);
            this.txtInvoiceDecreaseFactor.Name = "txtInvoiceDecreaseFactor";
            this.txtInvoiceDecreaseFactor.Size = new System.Drawing.Size(112, 22);
            this.txtInvoiceDecreaseFactor.EditValue = "0";
            this.txtInvoiceDecreaseFactor.Properties.DisplayFormat.FormatString = "N0";
            this.txtInvoiceDecreaseFactor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInvoiceDecreaseFactor.Properties.ReadOnly = true;
            // 
            // btnInvoiceDecreaseFactor
            // 
            this.btnInvoiceDecreaseFactor.Location = new System.Drawing.Point(608, 37);
            this.btnInvoiceDecreaseFactor.Name = "btnInvoiceDecreaseFactor";
            this.btnInvoiceDecreaseFactor.Size = new System.Drawing.Size(26, 24);
            this.btnInvoiceDecreaseFactor.Text = "-";
            this.btnInvoiceDecreaseFactor.Click += new System.EventHandler(this.BtnInvoiceDecreaseFactor_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(515, 41);
            this.label15.Name = "label15";
            this.label15.Text = "قابل پرداخت:";
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // txtTotalPayableAmount
            // 
            this.txtTotalPayableAmount.Location = new System.Drawing.Point(375, 38);
            this.txtTotalPayableAmount.Name = "txtTotalPayableAmount";
            this.txtTotalPayableAmount.Size = new System.Drawing.Size(135, 22);
            this.txtTotalPayableAmount.EditValue = "0";
            this.txtTotalPayableAmount.Properties.DisplayFormat.FormatString = "N0";
            this.txtTotalPayableAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalPayableAmount.Properties.ReadOnly = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(10, 72);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 24);
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(124, 72);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(107, 24);
            this.btnSaveAndExit.Text = "ذخیره و خروج F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Location = new System.Drawing.Point(238, 72);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(107, 24);
            this.btnSaveAndNew.Text = "ذخیره و جدید F2";
            this.btnSaveAndNew.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // btnSaveAndPrint
            // 
            this.btnSaveAndPrint.Location = new System.Drawing.Point(352, 72);
            this.btnSaveAndPrint.Name = "btnSaveAndPrint";
            this.btnSaveAndPrint.Size = new System.Drawing.Size(107, 24);
            this.btnSaveAndPrint.Text = "ذخیره و چاپ F7";
            this.btnSaveAndPrint.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // lookUpPrintSize
            // 
            this.lookUpPrintSize.Location = new System.Drawing.Point(466, 73);
            this.lookUpPrintSize.Name = "lookUpPrintSize";
            this.lookUpPrintSize.Size = new System.Drawing.Size(107, 22);
            // 
            // labelModelDigitalScale
            // 
            this.labelModelDigitalScale.Location = new System.Drawing.Point(580, 76);
            this.labelModelDigitalScale.Name = "labelModelDigitalScale";
            this.labelModelDigitalScale.Text = "مدل چاپ";
            this.labelModelDigitalScale.AutoSize = true;
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // FrmBuyFactor
            // 
            this.ClientSize = new System.Drawing.Size(1017, 675);
            this.Controls.Add(this.mainGridPanel);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.userControlFactor1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.userControlHeaderFactor1);
            this.KeyPreview = true;
            this.Name = "FrmBuyFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "افزودن فاکتور خرید";
            this.Load += new System.EventHandler(this.FrmBuyFactor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBuyFactor_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBuyFactor_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchGood)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelControl13.ResumeLayout(false);
            this.panelControl13.PerformLayout();
            this.mainGridPanel.ResumeLayout(false);
            this.popupContainerControl1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
