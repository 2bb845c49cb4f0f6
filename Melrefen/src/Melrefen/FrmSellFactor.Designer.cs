namespace Melrefen
{
    partial class FrmSellFactor
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Discount1Percent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount1Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount2Percent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount2Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount1PriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Discount2PriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lookUpPrintSize = new DevExpress.XtraEditors.LookUpEdit();
            this.btnInvoiceIncreaseFactor = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarketerCommissions = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvoiceDecreaseFactor = new DevExpress.XtraEditors.SimpleButton();
            this.txtMarketerCommissions = new DevExpress.XtraEditors.TextEdit();
            this.cbIsSettled = new DevExpress.XtraEditors.CheckEdit();
            this.labelReamainMoney = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTaxAmount = new DevExpress.XtraEditors.TextEdit();
            this.cbShowRemainder = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.DiscountAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TaxAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelModelDigitalScale = new System.Windows.Forms.Label();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.txtTotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.LblHeader = new System.Windows.Forms.Label();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtTotalPayableAmount = new DevExpress.XtraEditors.TextEdit();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.txtInvoiceDecreaseFactor = new DevExpress.XtraEditors.TextEdit();
            this.txtInvoiceIncreaseFactor = new DevExpress.XtraEditors.TextEdit();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.userControlFactor1 = new Melrefen.UserControlFactor();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.userControlHeaderFactor1 = new Melrefen.UserControlHeaderFactor();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.label13 = new System.Windows.Forms.Label();
            this.dtInsertFactor = new Atf.UI.DateTimeSelector();
            this.dtSettlementDeadline = new Atf.UI.DateTimeSelector();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGoodBarcode = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.labelNumberFactor = new System.Windows.Forms.Label();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GoodID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditUnitSearch = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SumTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemButtonEditCalculateUnitPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MainUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Transform = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonUnitPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.QuantityInBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerSearch = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlSearch = new DevExpress.XtraGrid.GridControl();
            this.dgvSearchGood = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveSelected = new DevExpress.XtraEditors.SimpleButton();
            this.styleController1 = new DevExpress.XtraEditors.StyleController();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labelPersonName = new DevExpress.XtraEditors.LabelControl();
            this.btnClearPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPerson = new DevExpress.XtraEditors.SimpleButton();
            this.txtPersonCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookUpWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelGoodStock = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDiscountPercent = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscountPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtTaxPercent = new DevExpress.XtraEditors.TextEdit();
            this.ServiceProvider = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditServiceProvider = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.chOfficialBill = new DevExpress.XtraEditors.CheckEdit();
            this.ServiceProvider_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchGood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            this.panelControl5.Name = "panelControl5";
            this.panelControl6.Name = "panelControl6";
            this.panelControl4.Name = "panelControl4";
            this.panelControl3.Name = "panelControl3";
            this.panelControl12.Name = "panelControl12";
            this.panelControl11.Name = "panelControl11";
            this.panel13.Name = "panel13";
            this.panel5.Name = "panel5";
            this.panel12.Name = "panel12";
            this.panelControl9.Name = "panelControl9";
            this.panel10.Name = "panel10";
            this.panelControl7.Name = "panelControl7";
            this.panelControl8.Name = "panelControl8";
            this.panelControl1.Name = "panelControl1";
            this.panel9.Name = "panel9";
            this.panel8.Name = "panel8";
            this.panel11.Name = "panel11";
            this.panel7.Name = "panel7";
            this.panel6.Name = "panel6";
            this.panel4.Name = "panel4";
            this.panel1.Name = "panel1";
            this.panel14.Name = "panel14";
            this.label12.Name = "label12";
            this.label10.Name = "label10";
            this.label11.Name = "label11";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.Unit.Name = "Unit";
            this.SalePrice.Name = "SalePrice";
            this.gridColumn1.Name = "gridColumn1";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.gridView1.Name = "gridView1";
            this.gridView2.Name = "gridView2";
            this.panelControl14.Name = "panelControl14";
            // 
            // userControlHeaderFactor1
            this.userControlHeaderFactor1.Name = "userControlHeaderFactor1";
            // 
            this.userControlHeaderFactor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlHeaderFactor1.Size = new System.Drawing.Size(1025, 37);
            // 
            // LblHeader
            this.LblHeader.Name = "LblHeader";
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblHeader.Text = "افزودن فاکتور فروش";
            this.LblHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblHeader.Click += new System.EventHandler(this.LblHeader_Click);
            // 
            // panelControl10
            this.panelControl10.Name = "panelControl10";
            // 
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Size = new System.Drawing.Size(1025, 32);
            // 
            // labelNumberFactor
            this.labelNumberFactor.Name = "labelNumberFactor";
            // 
            this.labelNumberFactor.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelNumberFactor.Size = new System.Drawing.Size(60, 32);
            this.labelNumberFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            this.panel3.Name = "panel3";
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(1025, 190);
            // 
            // label2
            this.label2.Name = "label2";
            // 
            this.label2.Location = new System.Drawing.Point(935, 12);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "شماره";
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtDocNo
            this.txtDocNo.Name = "txtDocNo";
            // 
            this.txtDocNo.Location = new System.Drawing.Point(815, 8);
            this.txtDocNo.Size = new System.Drawing.Size(110, 26);
            this.txtDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label3
            this.label3.Name = "label3";
            // 
            this.label3.Location = new System.Drawing.Point(735, 12);
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "تاریخ";
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dtInsertFactor
            this.dtInsertFactor.Name = "dtInsertFactor";
            // 
            this.dtInsertFactor.Location = new System.Drawing.Point(595, 8);
            this.dtInsertFactor.Size = new System.Drawing.Size(130, 26);
            this.dtInsertFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label4
            this.label4.Name = "label4";
            // 
            this.label4.Location = new System.Drawing.Point(525, 12);
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Text = "ساعت";
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // timeEdit1
            this.timeEdit1.Name = "timeEdit1";
            // 
            this.timeEdit1.Location = new System.Drawing.Point(425, 8);
            this.timeEdit1.Size = new System.Drawing.Size(90, 26);
            this.timeEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label5
            this.label5.Name = "label5";
            // 
            this.label5.Location = new System.Drawing.Point(345, 12);
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.Text = "انبار";
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // lookUpWarehouse
            this.lookUpWarehouse.Name = "lookUpWarehouse";
            // 
            this.lookUpWarehouse.Location = new System.Drawing.Point(175, 8);
            this.lookUpWarehouse.Size = new System.Drawing.Size(160, 26);
            this.lookUpWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpWarehouse.EditValueChanged += new System.EventHandler(this.lookUpWarehouse_EditValueChanged);
            // 
            // label6
            this.label6.Name = "label6";
            // 
            this.label6.Location = new System.Drawing.Point(935, 48);
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "کد طرف حساب";
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtPersonCode
            this.txtPersonCode.Name = "txtPersonCode";
            // 
            this.txtPersonCode.Location = new System.Drawing.Point(815, 44);
            this.txtPersonCode.Size = new System.Drawing.Size(110, 26);
            this.txtPersonCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPersonCode_KeyDown);
            this.txtPersonCode.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // labelPersonName
            this.labelPersonName.Name = "labelPersonName";
            // 
            this.labelPersonName.Location = new System.Drawing.Point(525, 48);
            this.labelPersonName.Size = new System.Drawing.Size(280, 20);
            this.labelPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnAddPerson
            this.btnAddPerson.Name = "btnAddPerson";
            // 
            this.btnAddPerson.Location = new System.Drawing.Point(475, 44);
            this.btnAddPerson.Size = new System.Drawing.Size(40, 26);
            this.btnAddPerson.Text = "...";
            this.btnAddPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPerson.Click += new System.EventHandler(this.BtnAddPerson_Click);
            // 
            // btnClearPerson
            this.btnClearPerson.Name = "btnClearPerson";
            // 
            this.btnClearPerson.Location = new System.Drawing.Point(430, 44);
            this.btnClearPerson.Size = new System.Drawing.Size(40, 26);
            this.btnClearPerson.Text = "X";
            this.btnClearPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearPerson.Click += new System.EventHandler(this.BtnClearPerson_Click);
            // 
            // cbShowRemainder
            this.cbShowRemainder.Name = "cbShowRemainder";
            // 
            this.cbShowRemainder.Location = new System.Drawing.Point(305, 44);
            this.cbShowRemainder.Size = new System.Drawing.Size(115, 26);
            this.cbShowRemainder.Text = "نمایش مانده حساب";
            this.cbShowRemainder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowRemainder.CheckedChanged += new System.EventHandler(this.CbShowRemainder_CheckedChanged);
            // 
            // labelReamainMoney
            this.labelReamainMoney.Name = "labelReamainMoney";
            // 
            this.labelReamainMoney.Location = new System.Drawing.Point(125, 48);
            this.labelReamainMoney.Size = new System.Drawing.Size(170, 20);
            this.labelReamainMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label7
            this.label7.Name = "label7";
            // 
            this.label7.Location = new System.Drawing.Point(935, 84);
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Text = "ارجاع";
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtReference
            this.txtReference.Name = "txtReference";
            // 
            this.txtReference.Location = new System.Drawing.Point(815, 80);
            this.txtReference.Size = new System.Drawing.Size(110, 26);
            this.txtReference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label13
            this.label13.Name = "label13";
            // 
            this.label13.Location = new System.Drawing.Point(705, 84);
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.Text = "مهلت تسویه";
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dtSettlementDeadline
            this.dtSettlementDeadline.Name = "dtSettlementDeadline";
            // 
            this.dtSettlementDeadline.Location = new System.Drawing.Point(565, 80);
            this.dtSettlementDeadline.Size = new System.Drawing.Size(130, 26);
            this.dtSettlementDeadline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // chOfficialBill
            this.chOfficialBill.Name = "chOfficialBill";
            // 
            this.chOfficialBill.Location = new System.Drawing.Point(445, 80);
            this.chOfficialBill.Size = new System.Drawing.Size(110, 26);
            this.chOfficialBill.Text = "فاکتور رسمی";
            this.chOfficialBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label8
            this.label8.Name = "label8";
            // 
            this.label8.Location = new System.Drawing.Point(935, 120);
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.Text = "بارکد کالا";
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtGoodBarcode
            this.txtGoodBarcode.Name = "txtGoodBarcode";
            // 
            this.txtGoodBarcode.Location = new System.Drawing.Point(815, 116);
            this.txtGoodBarcode.Size = new System.Drawing.Size(110, 26);
            this.txtGoodBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtGoodBarcode_KeyDown);
            // 
            // comboBoxSearchType
            this.comboBoxSearchType.Name = "comboBoxSearchType";
            // 
            this.comboBoxSearchType.Location = new System.Drawing.Point(705, 116);
            this.comboBoxSearchType.Size = new System.Drawing.Size(100, 26);
            this.comboBoxSearchType.Properties.Items.AddRange(new object[] { "کالا", "خدمات" });
            this.comboBoxSearchType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSearchType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSearchType_SelectedIndexChanged);
            // 
            // label9
            this.label9.Name = "label9";
            // 
            this.label9.Location = new System.Drawing.Point(625, 120);
            this.label9.Size = new System.Drawing.Size(70, 20);
            this.label9.Text = "جستجوی کالا";
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // popupContainerSearch
            this.popupContainerSearch.Name = "popupContainerSearch";
            // 
            this.popupContainerSearch.Location = new System.Drawing.Point(315, 116);
            this.popupContainerSearch.Size = new System.Drawing.Size(300, 26);
            this.popupContainerSearch.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.popupContainerSearch_KeyDown);
            this.popupContainerSearch.TextChanged += new System.EventHandler(this.popupContainerSearch_TextChanged);
            this.popupContainerSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.popupContainerSearch_PreviewKeyDown);
            // 
            // label15
            this.label15.Name = "label15";
            // 
            this.label15.Location = new System.Drawing.Point(235, 120);
            this.label15.Size = new System.Drawing.Size(70, 20);
            this.label15.Text = "موجودی";
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // labelGoodStock
            this.labelGoodStock.Name = "labelGoodStock";
            // 
            this.labelGoodStock.Location = new System.Drawing.Point(165, 120);
            this.labelGoodStock.Size = new System.Drawing.Size(60, 20);
            this.labelGoodStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // labelControlUnit
            this.labelControlUnit.Name = "labelControlUnit";
            // 
            this.labelControlUnit.Location = new System.Drawing.Point(95, 120);
            this.labelControlUnit.Size = new System.Drawing.Size(60, 20);
            this.labelControlUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // panelControl13
            this.panelControl13.Name = "panelControl13";
            // 
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl13.Size = new System.Drawing.Size(1025, 32);
            // 
            // userControlFactor1
            this.userControlFactor1.Name = "userControlFactor1";
            // 
            this.userControlFactor1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // popupContainerControl1
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            this.popupContainerControl1.Size = new System.Drawing.Size(600, 300);
            // 
            // gridControlSearch
            this.gridControlSearch.Name = "gridControlSearch";
            // 
            this.gridControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSearch.MainView = this.dgvSearchGood;
            this.gridControlSearch.DoubleClick += new System.EventHandler(this.GridControlSearch_DoubleClick);
            this.gridControlSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControlSearch_KeyDown);
            // 
            // btnSaveSelected
            this.btnSaveSelected.Name = "btnSaveSelected";
            // 
            this.btnSaveSelected.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSaveSelected.Size = new System.Drawing.Size(600, 30);
            this.btnSaveSelected.Text = "افزودن کالاهای انتخاب شده";
            this.btnSaveSelected.Click += new System.EventHandler(this.BtnSaveSelected_Click);
            // 
            // dgvSearchGood
            this.dgvSearchGood.Name = "dgvSearchGood";
            // 
            this.dgvSearchGood.GridControl = this.gridControlSearch;
            this.dgvSearchGood.OptionsBehavior.Editable = false;
            this.dgvSearchGood.OptionsSelection.MultiSelect = true;
            this.dgvSearchGood.OptionsView.ShowGroupPanel = false;
            this.dgvSearchGood.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.DgvSearchGood_RowStyle);
            this.dgvSearchGood.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.DgvSearchGood_CustomDrawCell);
            // 
            // RowID
            this.RowID.Name = "RowID";
            // 
            this.RowID.FieldName = "ID";
            this.RowID.Caption = "شناسه";
            // 
            // GoodBarcode
            this.GoodBarcode.Name = "GoodBarcode";
            // 
            this.GoodBarcode.FieldName = "ProductBarcode";
            this.GoodBarcode.Caption = "بارکد";
            this.GoodBarcode.Visible = true;
            this.GoodBarcode.VisibleIndex = 0;
            // 
            // GoodName
            this.GoodName.Name = "GoodName";
            // 
            this.GoodName.FieldName = "ProductName";
            this.GoodName.Caption = "نام کالا";
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 1;
            // 
            // Stock
            this.Stock.Name = "Stock";
            // 
            this.Stock.FieldName = "Quantity";
            this.Stock.Caption = "موجودی";
            this.Stock.Visible = true;
            this.Stock.VisibleIndex = 2;
            // 
            // gridControlGoods
            this.gridControlGoods.Name = "gridControlGoods";
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Click += new System.EventHandler(this.gridControlGoods_Click);
            // 
            // dgvGoods
            this.dgvGoods.Name = "dgvGoods";
            // 
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.OptionsSelection.MultiSelect = true;
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.OptionsView.ShowFooter = true;
            this.dgvGoods.IndicatorWidth = 40;
            this.dgvGoods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.DgvGoods_FocusedRowChanged);
            this.dgvGoods.HiddenEditor += new System.EventHandler(this.DgvGoods_HiddenEditor);
            this.dgvGoods.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.DgvGoods_CustomDrawRowIndicator);
            // 
            // ButtonEditUnitSearch
            this.ButtonEditUnitSearch.Name = "ButtonEditUnitSearch";
            // 
            this.ButtonEditUnitSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.ButtonEditUnitSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditUnitSearch_ButtonClick);
            // 
            // repositoryItemButtonUnitPrice
            this.repositoryItemButtonUnitPrice.Name = "repositoryItemButtonUnitPrice";
            // 
            this.repositoryItemButtonUnitPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemButtonUnitPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonUnitPrice_ButtonClick);
            // 
            // ItemButtonEditCalculateUnitPrice
            this.ItemButtonEditCalculateUnitPrice.Name = "ItemButtonEditCalculateUnitPrice";
            // 
            this.ItemButtonEditCalculateUnitPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.ItemButtonEditCalculateUnitPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ItemButtonEditCalculateUnitPrice_ButtonClick);
            // 
            // ButtonEditServiceProvider
            this.ButtonEditServiceProvider.Name = "ButtonEditServiceProvider";
            // 
            this.ButtonEditServiceProvider.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.ButtonEditServiceProvider.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditServiceProvider_ButtonClick);
            // 
            // DiscountAmountEdit
            this.DiscountAmountEdit.Name = "DiscountAmountEdit";
            // 
            this.DiscountAmountEdit.EditValueChanged += new System.EventHandler(this.DiscountAmountEdit_EditValueChanged);
            // 
            // TaxAmountEdit
            this.TaxAmountEdit.Name = "TaxAmountEdit";
            // 
            this.TaxAmountEdit.EditValueChanged += new System.EventHandler(this.TaxAmountEdit_EditValueChanged);
            // 
            // Discount1PriceEdit
            this.Discount1PriceEdit.Name = "Discount1PriceEdit";
            // 
            this.Discount1PriceEdit.EditValueChanged += new System.EventHandler(this.Discount1PriceEdit_EditValueChanged);
            // 
            // Discount2PriceEdit
            this.Discount2PriceEdit.Name = "Discount2PriceEdit";
            // 
            this.Discount2PriceEdit.EditValueChanged += new System.EventHandler(this.Discount2PriceEdit_EditValueChanged);
            // 
            // GoodID
            this.GoodID.Name = "GoodID";
            // 
            this.GoodID.FieldName = "ID";
            this.GoodID.Caption = "شناسه";
            // 
            // Barcode
            this.Barcode.Name = "Barcode";
            // 
            this.Barcode.FieldName = "ProductBarcode";
            this.Barcode.Caption = "بارکد";
            this.Barcode.Visible = true;
            this.Barcode.VisibleIndex = 0;
            this.Barcode.OptionsColumn.AllowEdit = false;
            // 
            // GoodsName
            this.GoodsName.Name = "GoodsName";
            // 
            this.GoodsName.FieldName = "ProductName";
            this.GoodsName.Caption = "نام کالا";
            this.GoodsName.Visible = true;
            this.GoodsName.VisibleIndex = 1;
            this.GoodsName.OptionsColumn.AllowEdit = false;
            // 
            // Quantity
            this.Quantity.Name = "Quantity";
            // 
            this.Quantity.FieldName = "Amount";
            this.Quantity.Caption = "مقدار";
            this.Quantity.Visible = true;
            this.Quantity.VisibleIndex = 2;
            // 
            // MeasureUnit
            this.MeasureUnit.Name = "MeasureUnit";
            // 
            this.MeasureUnit.FieldName = "DefaultUnit";
            this.MeasureUnit.Caption = "واحد";
            this.MeasureUnit.Visible = true;
            this.MeasureUnit.VisibleIndex = 3;
            this.MeasureUnit.ColumnEdit = this.ButtonEditUnitSearch;
            // 
            // UnitPrice
            this.UnitPrice.Name = "UnitPrice";
            // 
            this.UnitPrice.FieldName = "UnitPrice";
            this.UnitPrice.Caption = "فی";
            this.UnitPrice.Visible = true;
            this.UnitPrice.VisibleIndex = 4;
            this.UnitPrice.ColumnEdit = this.repositoryItemButtonUnitPrice;
            this.UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnitPrice.DisplayFormat.FormatString = "N0";
            this.UnitPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitPrice", "{0:N0}") });
            // 
            // Discount
            this.Discount.Name = "Discount";
            // 
            this.Discount.FieldName = "DiscountPercent";
            this.Discount.Caption = "درصد تخفیف";
            this.Discount.Visible = true;
            this.Discount.VisibleIndex = 5;
            // 
            // DiscountPrice
            this.DiscountPrice.Name = "DiscountPrice";
            // 
            this.DiscountPrice.FieldName = "DiscountAmount";
            this.DiscountPrice.Caption = "مبلغ تخفیف";
            this.DiscountPrice.Visible = true;
            this.DiscountPrice.VisibleIndex = 6;
            this.DiscountPrice.ColumnEdit = this.DiscountAmountEdit;
            this.DiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountPrice.DisplayFormat.FormatString = "N0";
            this.DiscountPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", "{0:N0}") });
            // 
            // Tax
            this.Tax.Name = "Tax";
            // 
            this.Tax.FieldName = "TaxPercent";
            this.Tax.Caption = "درصد مالیات";
            this.Tax.Visible = true;
            this.Tax.VisibleIndex = 7;
            // 
            // TaxPrice
            this.TaxPrice.Name = "TaxPrice";
            // 
            this.TaxPrice.FieldName = "TaxAmount";
            this.TaxPrice.Caption = "مبلغ مالیات";
            this.TaxPrice.Visible = true;
            this.TaxPrice.VisibleIndex = 8;
            this.TaxPrice.ColumnEdit = this.TaxAmountEdit;
            this.TaxPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxPrice.DisplayFormat.FormatString = "N0";
            this.TaxPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TaxAmount", "{0:N0}") });
            // 
            // Discount1Percent
            this.Discount1Percent.Name = "Discount1Percent";
            // 
            this.Discount1Percent.FieldName = "Discount1Percent";
            this.Discount1Percent.Caption = "درصد تخفیف ۲";
            this.Discount1Percent.Visible = true;
            this.Discount1Percent.VisibleIndex = 9;
            // 
            // Discount1Price
            this.Discount1Price.Name = "Discount1Price";
            // 
            this.Discount1Price.FieldName = "Discount1Price";
            this.Discount1Price.Caption = "مبلغ تخفیف ۲";
            this.Discount1Price.Visible = true;
            this.Discount1Price.VisibleIndex = 10;
            this.Discount1Price.ColumnEdit = this.Discount1PriceEdit;
            this.Discount1Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Discount1Price.DisplayFormat.FormatString = "N0";
            // 
            // Discount2Percent
            this.Discount2Percent.Name = "Discount2Percent";
            // 
            this.Discount2Percent.FieldName = "Discount2Percent";
            this.Discount2Percent.Caption = "درصد تخفیف ۳";
            this.Discount2Percent.Visible = true;
            this.Discount2Percent.VisibleIndex = 11;
            // 
            // Discount2Price
            this.Discount2Price.Name = "Discount2Price";
            // 
            this.Discount2Price.FieldName = "Discount2Price";
            this.Discount2Price.Caption = "مبلغ تخفیف ۳";
            this.Discount2Price.Visible = true;
            this.Discount2Price.VisibleIndex = 12;
            this.Discount2Price.ColumnEdit = this.Discount2PriceEdit;
            this.Discount2Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Discount2Price.DisplayFormat.FormatString = "N0";
            // 
            // SumTotal
            this.SumTotal.Name = "SumTotal";
            // 
            this.SumTotal.FieldName = "SumTotalPrice";
            this.SumTotal.Caption = "جمع";
            this.SumTotal.Visible = true;
            this.SumTotal.VisibleIndex = 13;
            this.SumTotal.ColumnEdit = this.ItemButtonEditCalculateUnitPrice;
            this.SumTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumTotal.DisplayFormat.FormatString = "N0";
            this.SumTotal.OptionsColumn.AllowEdit = false;
            this.SumTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumTotalPrice", "{0:N0}") });
            // 
            // ServiceProvider
            this.ServiceProvider.Name = "ServiceProvider";
            // 
            this.ServiceProvider.FieldName = "ServiceProvider";
            this.ServiceProvider.Caption = "ارائه دهنده خدمت";
            this.ServiceProvider.Visible = true;
            this.ServiceProvider.VisibleIndex = 14;
            this.ServiceProvider.ColumnEdit = this.ButtonEditServiceProvider;
            // 
            // QuantityInBox
            this.QuantityInBox.Name = "QuantityInBox";
            // 
            this.QuantityInBox.FieldName = "QuantityInBox";
            this.QuantityInBox.Caption = "تعداد در کارتن";
            this.QuantityInBox.Visible = true;
            this.QuantityInBox.VisibleIndex = 15;
            this.QuantityInBox.OptionsColumn.AllowEdit = false;
            // 
            // Serial
            this.Serial.Name = "Serial";
            // 
            this.Serial.FieldName = "Serial";
            this.Serial.Caption = "سریال";
            this.Serial.Visible = true;
            this.Serial.VisibleIndex = 16;
            // 
            // Description
            this.Description.Name = "Description";
            // 
            this.Description.FieldName = "Description";
            this.Description.Caption = "توضیحات";
            this.Description.Visible = true;
            this.Description.VisibleIndex = 17;
            // 
            // DefaultUnitID
            this.DefaultUnitID.Name = "DefaultUnitID";
            // 
            this.DefaultUnitID.FieldName = "DefaultUnitID";
            this.DefaultUnitID.Caption = "DefaultUnitID";
            // 
            // MainUnitID
            this.MainUnitID.Name = "MainUnitID";
            // 
            this.MainUnitID.FieldName = "MainUnitID";
            this.MainUnitID.Caption = "MainUnitID";
            // 
            // Index
            this.Index.Name = "Index";
            // 
            this.Index.FieldName = "Index";
            this.Index.Caption = "Index";
            // 
            // PurchasePrice
            this.PurchasePrice.Name = "PurchasePrice";
            // 
            this.PurchasePrice.FieldName = "PurchasePrice";
            this.PurchasePrice.Caption = "قیمت خرید";
            // 
            // Transform
            this.Transform.Name = "Transform";
            // 
            this.Transform.FieldName = "TransformRatio";
            this.Transform.Caption = "ضریب تبدیل";
            // 
            // ServiceProvider_ID
            this.ServiceProvider_ID.Name = "ServiceProvider_ID";
            // 
            this.ServiceProvider_ID.FieldName = "ServiceProvider_ID";
            this.ServiceProvider_ID.Caption = "ServiceProvider_ID";
            // 
            // panel2
            this.panel2.Name = "panel2";
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(1025, 150);
            // 
            // label16
            this.label16.Name = "label16";
            // 
            this.label16.Location = new System.Drawing.Point(925, 10);
            this.label16.Size = new System.Drawing.Size(90, 20);
            this.label16.Text = "جمع کل";
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtTotalAmount
            this.txtTotalAmount.Name = "txtTotalAmount";
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(785, 6);
            this.txtTotalAmount.Size = new System.Drawing.Size(130, 26);
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAmount.EditValueChanged += new System.EventHandler(this.txtTotalAmount_EditValueChanged);
            // 
            // label17
            this.label17.Name = "label17";
            // 
            this.label17.Location = new System.Drawing.Point(925, 44);
            this.label17.Size = new System.Drawing.Size(90, 20);
            this.label17.Text = "تخفیف (درصد)";
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtDiscountPercent
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            // 
            this.txtDiscountPercent.Location = new System.Drawing.Point(855, 40);
            this.txtDiscountPercent.Size = new System.Drawing.Size(60, 26);
            this.txtDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountPercent.EditValueChanged += new System.EventHandler(this.txtDiscountPercent_EditValueChanged);
            // 
            // txtDiscountPrice
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            // 
            this.txtDiscountPrice.Location = new System.Drawing.Point(785, 40);
            this.txtDiscountPrice.Size = new System.Drawing.Size(65, 26);
            this.txtDiscountPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountPrice.EditValueChanged += new System.EventHandler(this.txtDiscountPrice_EditValueChanged);
            // 
            // label18
            this.label18.Name = "label18";
            // 
            this.label18.Location = new System.Drawing.Point(925, 78);
            this.label18.Size = new System.Drawing.Size(90, 20);
            this.label18.Text = "مالیات (درصد)";
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtTaxPercent
            this.txtTaxPercent.Name = "txtTaxPercent";
            // 
            this.txtTaxPercent.Location = new System.Drawing.Point(855, 74);
            this.txtTaxPercent.Size = new System.Drawing.Size(60, 26);
            this.txtTaxPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaxPercent.EditValueChanged += new System.EventHandler(this.txtTaxPercent_EditValueChanged);
            // 
            // txtTaxAmount
            this.txtTaxAmount.Name = "txtTaxAmount";
            // 
            this.txtTaxAmount.Location = new System.Drawing.Point(785, 74);
            this.txtTaxAmount.Size = new System.Drawing.Size(65, 26);
            this.txtTaxAmount.ReadOnly = true;
            this.txtTaxAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label19
            this.label19.Name = "label19";
            // 
            this.label19.Location = new System.Drawing.Point(665, 10);
            this.label19.Size = new System.Drawing.Size(110, 20);
            this.label19.Text = "اضافات فاکتور";
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtInvoiceIncreaseFactor
            this.txtInvoiceIncreaseFactor.Name = "txtInvoiceIncreaseFactor";
            // 
            this.txtInvoiceIncreaseFactor.Location = new System.Drawing.Point(535, 6);
            this.txtInvoiceIncreaseFactor.Size = new System.Drawing.Size(120, 26);
            this.txtInvoiceIncreaseFactor.ReadOnly = true;
            this.txtInvoiceIncreaseFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnInvoiceIncreaseFactor
            this.btnInvoiceIncreaseFactor.Name = "btnInvoiceIncreaseFactor";
            // 
            this.btnInvoiceIncreaseFactor.Location = new System.Drawing.Point(495, 6);
            this.btnInvoiceIncreaseFactor.Size = new System.Drawing.Size(35, 26);
            this.btnInvoiceIncreaseFactor.Text = "...";
            this.btnInvoiceIncreaseFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvoiceIncreaseFactor.Click += new System.EventHandler(this.BtnInvoiceIncreaseFactor_Click);
            // 
            // label20
            this.label20.Name = "label20";
            // 
            this.label20.Location = new System.Drawing.Point(665, 44);
            this.label20.Size = new System.Drawing.Size(110, 20);
            this.label20.Text = "کسورات فاکتور";
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtInvoiceDecreaseFactor
            this.txtInvoiceDecreaseFactor.Name = "txtInvoiceDecreaseFactor";
            // 
            this.txtInvoiceDecreaseFactor.Location = new System.Drawing.Point(535, 40);
            this.txtInvoiceDecreaseFactor.Size = new System.Drawing.Size(120, 26);
            this.txtInvoiceDecreaseFactor.ReadOnly = true;
            this.txtInvoiceDecreaseFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnInvoiceDecreaseFactor
            this.btnInvoiceDecreaseFactor.Name = "btnInvoiceDecreaseFactor";
            // 
            this.btnInvoiceDecreaseFactor.Location = new System.Drawing.Point(495, 40);
            this.btnInvoiceDecreaseFactor.Size = new System.Drawing.Size(35, 26);
            this.btnInvoiceDecreaseFactor.Text = "...";
            this.btnInvoiceDecreaseFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvoiceDecreaseFactor.Click += new System.EventHandler(this.BtnInvoiceDecreaseFactor_Click);
            // 
            // label1
            this.label1.Name = "label1";
            // 
            this.label1.Location = new System.Drawing.Point(665, 78);
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Text = "پورسانت بازاریاب";
            this.label1.Visible = false;
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtMarketerCommissions
            this.txtMarketerCommissions.Name = "txtMarketerCommissions";
            // 
            this.txtMarketerCommissions.Location = new System.Drawing.Point(535, 74);
            this.txtMarketerCommissions.Size = new System.Drawing.Size(120, 26);
            this.txtMarketerCommissions.ReadOnly = true;
            this.txtMarketerCommissions.Visible = false;
            this.txtMarketerCommissions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnMarketerCommissions
            this.btnMarketerCommissions.Name = "btnMarketerCommissions";
            // 
            this.btnMarketerCommissions.Location = new System.Drawing.Point(495, 74);
            this.btnMarketerCommissions.Size = new System.Drawing.Size(35, 26);
            this.btnMarketerCommissions.Text = "...";
            this.btnMarketerCommissions.Visible = false;
            this.btnMarketerCommissions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarketerCommissions.Click += new System.EventHandler(this.BtnMarketerCommissions_Click);
            // 
            // label21
            this.label21.Name = "label21";
            // 
            this.label21.Location = new System.Drawing.Point(375, 10);
            this.label21.Size = new System.Drawing.Size(110, 20);
            this.label21.Text = "قابل پرداخت";
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtTotalPayableAmount
            this.txtTotalPayableAmount.Name = "txtTotalPayableAmount";
            // 
            this.txtTotalPayableAmount.Location = new System.Drawing.Point(215, 6);
            this.txtTotalPayableAmount.Size = new System.Drawing.Size(150, 26);
            this.txtTotalPayableAmount.ReadOnly = true;
            this.txtTotalPayableAmount.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtTotalPayableAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPayableAmount.TextChanged += new System.EventHandler(this.TxtTotalPayableAmount_TextChanged);
            // 
            // label22
            this.label22.Name = "label22";
            // 
            this.label22.Location = new System.Drawing.Point(375, 44);
            this.label22.Size = new System.Drawing.Size(110, 20);
            this.label22.Text = "توضیحات";
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // txtDescription
            this.txtDescription.Name = "txtDescription";
            // 
            this.txtDescription.Location = new System.Drawing.Point(20, 40);
            this.txtDescription.Size = new System.Drawing.Size(345, 26);
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // cbIsSettled
            this.cbIsSettled.Name = "cbIsSettled";
            // 
            this.cbIsSettled.Location = new System.Drawing.Point(215, 74);
            this.cbIsSettled.Size = new System.Drawing.Size(150, 26);
            this.cbIsSettled.Text = "تسویه شده";
            this.cbIsSettled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnSaveAndNew
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            // 
            this.btnSaveAndNew.Location = new System.Drawing.Point(901, 108);
            this.btnSaveAndNew.Size = new System.Drawing.Size(110, 34);
            this.btnSaveAndNew.Text = "ثبت و جدید F2";
            this.btnSaveAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndNew.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // btnSaveAndExit
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(787, 108);
            this.btnSaveAndExit.Size = new System.Drawing.Size(110, 34);
            this.btnSaveAndExit.Text = "ثبت و خروج F3";
            this.btnSaveAndExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndExit.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // btnSaveAndPrint
            this.btnSaveAndPrint.Name = "btnSaveAndPrint";
            // 
            this.btnSaveAndPrint.Location = new System.Drawing.Point(673, 108);
            this.btnSaveAndPrint.Size = new System.Drawing.Size(110, 34);
            this.btnSaveAndPrint.Text = "ثبت و چاپ F7";
            this.btnSaveAndPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndPrint.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // lookUpPrintSize
            this.lookUpPrintSize.Name = "lookUpPrintSize";
            // 
            this.lookUpPrintSize.Location = new System.Drawing.Point(559, 112);
            this.lookUpPrintSize.Size = new System.Drawing.Size(110, 26);
            this.lookUpPrintSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // labelModelDigitalScale
            this.labelModelDigitalScale.Name = "labelModelDigitalScale";
            // 
            this.labelModelDigitalScale.Location = new System.Drawing.Point(445, 116);
            this.labelModelDigitalScale.Size = new System.Drawing.Size(110, 20);
            this.labelModelDigitalScale.Text = "قالب چاپ";
            this.labelModelDigitalScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnExit
            this.btnExit.Name = "btnExit";
            // 
            this.btnExit.Location = new System.Drawing.Point(10, 108);
            this.btnExit.Size = new System.Drawing.Size(110, 34);
            this.btnExit.Text = "خروج Esc";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            this.panelControl10.Controls.Add(this.LblHeader);
            this.panelControl10.Controls.Add(this.labelNumberFactor);
            this.panel3.Controls.Add(this.panelControl13);
            this.panel3.Controls.Add(this.labelControlUnit);
            this.panel3.Controls.Add(this.labelGoodStock);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.popupContainerSearch);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.comboBoxSearchType);
            this.panel3.Controls.Add(this.txtGoodBarcode);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.chOfficialBill);
            this.panel3.Controls.Add(this.dtSettlementDeadline);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.txtReference);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.labelReamainMoney);
            this.panel3.Controls.Add(this.cbShowRemainder);
            this.panel3.Controls.Add(this.btnClearPerson);
            this.panel3.Controls.Add(this.btnAddPerson);
            this.panel3.Controls.Add(this.labelPersonName);
            this.panel3.Controls.Add(this.txtPersonCode);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.lookUpWarehouse);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.timeEdit1);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.dtInsertFactor);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtDocNo);
            this.panel3.Controls.Add(this.label2);
            this.panelControl13.Controls.Add(this.userControlFactor1);
            this.popupContainerControl1.Controls.Add(this.gridControlSearch);
            this.popupContainerControl1.Controls.Add(this.btnSaveSelected);
            this.dgvSearchGood.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.GoodBarcode,
            this.GoodName,
            this.Stock});
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GoodID,
            this.Barcode,
            this.GoodsName,
            this.Quantity,
            this.MeasureUnit,
            this.UnitPrice,
            this.Discount,
            this.DiscountPrice,
            this.Tax,
            this.TaxPrice,
            this.Discount1Percent,
            this.Discount1Price,
            this.Discount2Percent,
            this.Discount2Price,
            this.SumTotal,
            this.ServiceProvider,
            this.QuantityInBox,
            this.Serial,
            this.Description,
            this.DefaultUnitID,
            this.MainUnitID,
            this.Index,
            this.PurchasePrice,
            this.Transform,
            this.ServiceProvider_ID});
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.labelModelDigitalScale);
            this.panel2.Controls.Add(this.lookUpPrintSize);
            this.panel2.Controls.Add(this.btnSaveAndPrint);
            this.panel2.Controls.Add(this.btnSaveAndExit);
            this.panel2.Controls.Add(this.btnSaveAndNew);
            this.panel2.Controls.Add(this.cbIsSettled);
            this.panel2.Controls.Add(this.txtDescription);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.txtTotalPayableAmount);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.btnMarketerCommissions);
            this.panel2.Controls.Add(this.txtMarketerCommissions);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnInvoiceDecreaseFactor);
            this.panel2.Controls.Add(this.txtInvoiceDecreaseFactor);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.btnInvoiceIncreaseFactor);
            this.panel2.Controls.Add(this.txtInvoiceIncreaseFactor);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.txtTaxAmount);
            this.panel2.Controls.Add(this.txtTaxPercent);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.txtDiscountPrice);
            this.panel2.Controls.Add(this.txtDiscountPercent);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.txtTotalAmount);
            this.panel2.Controls.Add(this.label16);
            // 
            // FrmSellFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlGoods);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelControl10);
            this.Controls.Add(this.userControlHeaderFactor1);
            this.ClientSize = new System.Drawing.Size(1025, 680);
            this.KeyPreview = true;
            this.Name = "FrmSellFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فاکتور فروش";
            this.Load += new System.EventHandler(this.FrmSellFactor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSellFactor_KeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSellFactor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSellFactor_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchGood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
