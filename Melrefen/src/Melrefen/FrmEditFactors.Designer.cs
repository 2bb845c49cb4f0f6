namespace Melrefen
{
    partial class FrmEditFactors
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userControlTopMenu1 = new Melrefen.UserControlTopMenu();
            this.userControlEditFactors1 = new Melrefen.UserControlEditFactors();
            this.gridControlEditFactors = new DevExpress.XtraGrid.GridControl();
            this.dgvEditFactors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PersonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CashSettlement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CardReaderSettlement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChequeSettlement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NotSettledRemainder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MarketerCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Warehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Reference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SettlementDeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsSettled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowUpdateVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IncreasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DecreasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BankAccountSettlement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTypeSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboHasSettlementDeadline = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboIsSettled = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBetween1 = new DevExpress.XtraEditors.TextEdit();
            this.cboTypeFactor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBetween2 = new DevExpress.XtraEditors.TextEdit();
            this.cbIsSettled = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelDeatails = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelTotalGoodsPrice = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbSearchByTime = new DevExpress.XtraEditors.CheckEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.timeEdit2 = new DevExpress.XtraEditors.TimeEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.fromdate = new Atf.UI.DateTimeSelector();
            this.todate = new Atf.UI.DateTimeSelector();
            this.dateTimePickerX3 = new Atf.UI.DateTimeSelector();
            this.dateTimePickerX4 = new Atf.UI.DateTimeSelector();
            this.label13 = new System.Windows.Forms.Label();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.styleController1 = new DevExpress.XtraEditors.StyleController();
            this.labelTotalCardReaderPrices = new DevExpress.XtraEditors.LabelControl();
            this.labelCashSettle = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalBankAccountPrices = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalChequesPrices = new DevExpress.XtraEditors.LabelControl();
            this.labelRemainder = new DevExpress.XtraEditors.LabelControl();
            this.labelPayablePrice2 = new DevExpress.XtraEditors.LabelControl();
            this.labelInvoiceDecreaseFactor = new DevExpress.XtraEditors.LabelControl();
            this.labelInvoiceIncreaseFactor = new DevExpress.XtraEditors.LabelControl();
            this.labelTaxPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelDiscountPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelTaxPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelDiscountPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelBranchName = new DevExpress.XtraEditors.LabelControl();
            this.btnClearBranch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddBranch = new DevExpress.XtraEditors.SimpleButton();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.labelPayablePrice = new DevExpress.XtraEditors.LabelControl();
            this.cbOfficialBill = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.DefaultColorButton = new DevExpress.XtraEditors.SimpleButton();
            this.BlueButton = new DevExpress.XtraEditors.SimpleButton();
            this.YellowButton = new DevExpress.XtraEditors.SimpleButton();
            this.GreenButton = new DevExpress.XtraEditors.SimpleButton();
            this.RedButton = new DevExpress.XtraEditors.SimpleButton();
            this.Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTaxPrice = new System.Windows.Forms.Label();
            this.lblPayablePrice = new System.Windows.Forms.Label();
            this.txtPayablePrice = new DevExpress.XtraEditors.TextEdit();
            this.TxtTaxPrice = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEditFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditFactors)).BeginInit();
            this.SuspendLayout();
            this.panelGrid.Name = "panelGrid";
            this.panelControl3.Name = "panelControl3";
            this.panelControl4.Name = "panelControl4";
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.panelControl5.Name = "panelControl5";
            this.panelControl6.Name = "panelControl6";
            this.separatorControl1.Name = "separatorControl1";
            this.panelControl1.Name = "panelControl1";
            this.label11.Name = "label11";
            this.label12.Name = "label12";
            this.label13.Name = "label13";
            // 
            // userControlTopMenu1
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1100, 34);
            // 
            // userControlEditFactors1
            this.userControlEditFactors1.Name = "userControlEditFactors1";
            // 
            this.userControlEditFactors1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlEditFactors1.Size = new System.Drawing.Size(1100, 30);
            this.userControlEditFactors1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserControlEditFactors1_MouseClick);
            // 
            // panelControl2
            this.panelControl2.Name = "panelControl2";
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Size = new System.Drawing.Size(1100, 112);
            // 
            // label1
            this.label1.Name = "label1";
            // 
            this.label1.Location = new System.Drawing.Point(1010, 12);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "نوع فاکتور";
            // 
            // cboTypeFactor
            this.cboTypeFactor.Name = "cboTypeFactor";
            // 
            this.cboTypeFactor.Location = new System.Drawing.Point(880, 8);
            this.cboTypeFactor.Size = new System.Drawing.Size(120, 26);
            this.cboTypeFactor.Properties.Items.AddRange(new object[] { "فاکتور خرید", "فاکتور فروش", "برگشت از خرید", "برگشت از فروش" });
            this.cboTypeFactor.SelectedIndexChanged += new System.EventHandler(this.CboTypeFactor_SelectedIndexChanged);
            // 
            // cboTypeSearch
            this.cboTypeSearch.Name = "cboTypeSearch";
            // 
            this.cboTypeSearch.Location = new System.Drawing.Point(760, 8);
            this.cboTypeSearch.Size = new System.Drawing.Size(110, 26);
            this.cboTypeSearch.Properties.Items.AddRange(new object[] { "تاریخ فاکتور", "مهلت تسویه" });
            this.cboTypeSearch.SelectedIndex = 0;
            this.cboTypeSearch.SelectedIndexChanged += new System.EventHandler(this.CboTypeSearch_SelectedIndexChanged);
            // 
            // label2
            this.label2.Name = "label2";
            // 
            this.label2.Location = new System.Drawing.Point(700, 12);
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.Text = "از تاریخ";
            // 
            // fromdate
            this.fromdate.Name = "fromdate";
            // 
            this.fromdate.Location = new System.Drawing.Point(570, 8);
            this.fromdate.Size = new System.Drawing.Size(120, 26);
            // 
            // label4
            this.label4.Name = "label4";
            // 
            this.label4.Location = new System.Drawing.Point(510, 12);
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.Text = "تا تاریخ";
            // 
            // todate
            this.todate.Name = "todate";
            // 
            this.todate.Location = new System.Drawing.Point(380, 8);
            this.todate.Size = new System.Drawing.Size(120, 26);
            // 
            // cbSearchByTime
            this.cbSearchByTime.Name = "cbSearchByTime";
            // 
            this.cbSearchByTime.Location = new System.Drawing.Point(260, 8);
            this.cbSearchByTime.Size = new System.Drawing.Size(110, 26);
            this.cbSearchByTime.Text = "جستجو با ساعت";
            this.cbSearchByTime.CheckedChanged += new System.EventHandler(this.CbSearchByTime_CheckedChanged);
            // 
            // timeEdit1
            this.timeEdit1.Name = "timeEdit1";
            // 
            this.timeEdit1.Location = new System.Drawing.Point(170, 8);
            this.timeEdit1.Size = new System.Drawing.Size(80, 26);
            this.timeEdit1.Enabled = false;
            this.timeEdit1.EditValueChanged += new System.EventHandler(this.TimeEdit1_EditValueChanged);
            // 
            // timeEdit2
            this.timeEdit2.Name = "timeEdit2";
            // 
            this.timeEdit2.Location = new System.Drawing.Point(80, 8);
            this.timeEdit2.Size = new System.Drawing.Size(80, 26);
            this.timeEdit2.Enabled = false;
            this.timeEdit2.EditValueChanged += new System.EventHandler(this.TimeEdit2_EditValueChanged);
            // 
            // label3
            this.label3.Name = "label3";
            // 
            this.label3.Location = new System.Drawing.Point(1010, 46);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "وضعیت تسویه";
            // 
            // cboIsSettled
            this.cboIsSettled.Name = "cboIsSettled";
            // 
            this.cboIsSettled.Location = new System.Drawing.Point(880, 42);
            this.cboIsSettled.Size = new System.Drawing.Size(120, 26);
            this.cboIsSettled.Properties.Items.AddRange(new object[] { "همه", "تسویه نشده", "تسویه شده" });
            this.cboIsSettled.SelectedIndexChanged += new System.EventHandler(this.CboIsSettled_SelectedIndexChanged);
            // 
            // label5
            this.label5.Name = "label5";
            // 
            this.label5.Location = new System.Drawing.Point(790, 46);
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Text = "مهلت تسویه";
            // 
            // cboHasSettlementDeadline
            this.cboHasSettlementDeadline.Name = "cboHasSettlementDeadline";
            // 
            this.cboHasSettlementDeadline.Location = new System.Drawing.Point(660, 42);
            this.cboHasSettlementDeadline.Size = new System.Drawing.Size(120, 26);
            this.cboHasSettlementDeadline.Properties.Items.AddRange(new object[] { "همه", "دارد", "ندارد" });
            this.cboHasSettlementDeadline.SelectedIndexChanged += new System.EventHandler(this.CboHasSettlementDeadline_SelectedIndexChanged);
            // 
            // label24
            this.label24.Name = "label24";
            // 
            this.label24.Location = new System.Drawing.Point(590, 46);
            this.label24.Size = new System.Drawing.Size(60, 20);
            this.label24.Text = "رسمی";
            // 
            // cbOfficialBill
            this.cbOfficialBill.Name = "cbOfficialBill";
            // 
            this.cbOfficialBill.Location = new System.Drawing.Point(460, 42);
            this.cbOfficialBill.Size = new System.Drawing.Size(120, 26);
            this.cbOfficialBill.Properties.Items.AddRange(new object[] { "همه", "غیر رسمی", "رسمی" });
            this.cbOfficialBill.SelectedIndex = 0;
            this.cbOfficialBill.SelectedIndexChanged += new System.EventHandler(this.CbOfficialBill_SelectedIndexChanged);
            // 
            // label6
            this.label6.Name = "label6";
            // 
            this.label6.Location = new System.Drawing.Point(400, 46);
            this.label6.Size = new System.Drawing.Size(50, 20);
            this.label6.Text = "شعبه";
            // 
            // labelBranchName
            this.labelBranchName.Name = "labelBranchName";
            // 
            this.labelBranchName.Location = new System.Drawing.Point(240, 46);
            this.labelBranchName.Size = new System.Drawing.Size(150, 20);
            // 
            // btnAddBranch
            this.btnAddBranch.Name = "btnAddBranch";
            // 
            this.btnAddBranch.Location = new System.Drawing.Point(195, 42);
            this.btnAddBranch.Size = new System.Drawing.Size(40, 26);
            this.btnAddBranch.Text = "...";
            this.btnAddBranch.Click += new System.EventHandler(this.BtnAddBranch_Click);
            // 
            // btnClearBranch
            this.btnClearBranch.Name = "btnClearBranch";
            // 
            this.btnClearBranch.Location = new System.Drawing.Point(150, 42);
            this.btnClearBranch.Size = new System.Drawing.Size(40, 26);
            this.btnClearBranch.Text = "X";
            this.btnClearBranch.Click += new System.EventHandler(this.BtnClearBranch_Click);
            // 
            // cboSearch
            this.cboSearch.Name = "cboSearch";
            // 
            this.cboSearch.Location = new System.Drawing.Point(880, 76);
            this.cboSearch.Size = new System.Drawing.Size(210, 26);
            this.cboSearch.Properties.Items.AddRange(new object[] { "نمایش همه", "جستجو در همه", "شماره", "جمع مبالغ کالاها", "مبلغ قابل پرداخت", "کد طرف حساب", "نام طرف حساب", "تسویه نقدی", "تسویه با کارتخوان", "تسویه با حساب بانکی", "تسویه با چک", "مانده تسویه نشده", "پورسانت بازاریاب", "انبار", "ارجاع", "تسویه شده", "توضیحات", "کاربر ثبت", "تاریخ ثبت", "ساعت ثبت", "کاربر ویرایش", "تاریخ ویرایش", "ساعت ویرایش", "درصد مالیات", "مبلغ مالیات" });
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.CboSearch_SelectedIndexChanged);
            // 
            // cboSearch2
            this.cboSearch2.Name = "cboSearch2";
            // 
            this.cboSearch2.Location = new System.Drawing.Point(730, 76);
            this.cboSearch2.Size = new System.Drawing.Size(140, 26);
            this.cboSearch2.SelectedIndexChanged += new System.EventHandler(this.CboSearch2_SelectedIndexChanged);
            // 
            // txtSearch
            this.txtSearch.Name = "txtSearch";
            // 
            this.txtSearch.Location = new System.Drawing.Point(420, 76);
            this.txtSearch.Size = new System.Drawing.Size(304, 26);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // txtBetween1
            this.txtBetween1.Name = "txtBetween1";
            // 
            this.txtBetween1.Location = new System.Drawing.Point(580, 76);
            this.txtBetween1.Size = new System.Drawing.Size(140, 26);
            // 
            // txtBetween2
            this.txtBetween2.Name = "txtBetween2";
            // 
            this.txtBetween2.Location = new System.Drawing.Point(430, 76);
            this.txtBetween2.Size = new System.Drawing.Size(140, 26);
            // 
            // dateTimePickerX3
            this.dateTimePickerX3.Name = "dateTimePickerX3";
            // 
            this.dateTimePickerX3.Location = new System.Drawing.Point(590, 76);
            this.dateTimePickerX3.Size = new System.Drawing.Size(130, 26);
            // 
            // dateTimePickerX4
            this.dateTimePickerX4.Name = "dateTimePickerX4";
            // 
            this.dateTimePickerX4.Location = new System.Drawing.Point(450, 76);
            this.dateTimePickerX4.Size = new System.Drawing.Size(130, 26);
            // 
            // cbIsSettled
            this.cbIsSettled.Name = "cbIsSettled";
            // 
            this.cbIsSettled.Location = new System.Drawing.Point(730, 76);
            this.cbIsSettled.Size = new System.Drawing.Size(140, 26);
            this.cbIsSettled.Text = "تسویه شده";
            // 
            // btnGo
            this.btnGo.Name = "btnGo";
            // 
            this.btnGo.Location = new System.Drawing.Point(806, 76);
            this.btnGo.Size = new System.Drawing.Size(70, 26);
            this.btnGo.Text = "جستجو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // RedButton
            this.RedButton.Name = "RedButton";
            // 
            this.RedButton.Location = new System.Drawing.Point(10, 76);
            this.RedButton.Size = new System.Drawing.Size(26, 26);
            this.RedButton.Text = "1";
            this.RedButton.Appearance.BackColor = System.Drawing.Color.Red;
            this.RedButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // GreenButton
            this.GreenButton.Name = "GreenButton";
            // 
            this.GreenButton.Location = new System.Drawing.Point(40, 76);
            this.GreenButton.Size = new System.Drawing.Size(26, 26);
            this.GreenButton.Text = "2";
            this.GreenButton.Appearance.BackColor = System.Drawing.Color.Lime;
            this.GreenButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // YellowButton
            this.YellowButton.Name = "YellowButton";
            // 
            this.YellowButton.Location = new System.Drawing.Point(70, 76);
            this.YellowButton.Size = new System.Drawing.Size(26, 26);
            this.YellowButton.Text = "3";
            this.YellowButton.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.YellowButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // BlueButton
            this.BlueButton.Name = "BlueButton";
            // 
            this.BlueButton.Location = new System.Drawing.Point(100, 76);
            this.BlueButton.Size = new System.Drawing.Size(26, 26);
            this.BlueButton.Text = "4";
            this.BlueButton.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.BlueButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // DefaultColorButton
            this.DefaultColorButton.Name = "DefaultColorButton";
            // 
            this.DefaultColorButton.Location = new System.Drawing.Point(130, 76);
            this.DefaultColorButton.Size = new System.Drawing.Size(26, 26);
            this.DefaultColorButton.Text = "0";
            this.DefaultColorButton.Appearance.BackColor = System.Drawing.Color.White;
            this.DefaultColorButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // panelDeatails
            this.panelDeatails.Name = "panelDeatails";
            // 
            this.panelDeatails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDeatails.Size = new System.Drawing.Size(1100, 70);
            // 
            // label7
            this.label7.Name = "label7";
            // 
            this.label7.Location = new System.Drawing.Point(1000, 6);
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "جمع کالاها";
            // 
            // labelTotalGoodsPrice
            this.labelTotalGoodsPrice.Name = "labelTotalGoodsPrice";
            // 
            this.labelTotalGoodsPrice.Location = new System.Drawing.Point(938, 6);
            this.labelTotalGoodsPrice.Size = new System.Drawing.Size(60, 20);
            // 
            // label8
            this.label8.Name = "label8";
            // 
            this.label8.Location = new System.Drawing.Point(845, 6);
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "درصد تخفیف";
            // 
            // labelDiscountPercent
            this.labelDiscountPercent.Name = "labelDiscountPercent";
            // 
            this.labelDiscountPercent.Location = new System.Drawing.Point(783, 6);
            this.labelDiscountPercent.Size = new System.Drawing.Size(60, 20);
            // 
            // label9
            this.label9.Name = "label9";
            // 
            this.label9.Location = new System.Drawing.Point(690, 6);
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.Text = "تخفیف";
            // 
            // labelDiscountPrice
            this.labelDiscountPrice.Name = "labelDiscountPrice";
            // 
            this.labelDiscountPrice.Location = new System.Drawing.Point(628, 6);
            this.labelDiscountPrice.Size = new System.Drawing.Size(60, 20);
            // 
            // label10
            this.label10.Name = "label10";
            // 
            this.label10.Location = new System.Drawing.Point(535, 6);
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "درصد مالیات";
            // 
            // labelTaxPercent
            this.labelTaxPercent.Name = "labelTaxPercent";
            // 
            this.labelTaxPercent.Location = new System.Drawing.Point(473, 6);
            this.labelTaxPercent.Size = new System.Drawing.Size(60, 20);
            // 
            // label14
            this.label14.Name = "label14";
            // 
            this.label14.Location = new System.Drawing.Point(380, 6);
            this.label14.Size = new System.Drawing.Size(90, 20);
            this.label14.Text = "مالیات";
            // 
            // labelTaxPrice
            this.labelTaxPrice.Name = "labelTaxPrice";
            // 
            this.labelTaxPrice.Location = new System.Drawing.Point(318, 6);
            this.labelTaxPrice.Size = new System.Drawing.Size(60, 20);
            // 
            // label15
            this.label15.Name = "label15";
            // 
            this.label15.Location = new System.Drawing.Point(225, 6);
            this.label15.Size = new System.Drawing.Size(90, 20);
            this.label15.Text = "اضافات";
            // 
            // labelInvoiceIncreaseFactor
            this.labelInvoiceIncreaseFactor.Name = "labelInvoiceIncreaseFactor";
            // 
            this.labelInvoiceIncreaseFactor.Location = new System.Drawing.Point(163, 6);
            this.labelInvoiceIncreaseFactor.Size = new System.Drawing.Size(60, 20);
            // 
            // label16
            this.label16.Name = "label16";
            // 
            this.label16.Location = new System.Drawing.Point(70, 6);
            this.label16.Size = new System.Drawing.Size(90, 20);
            this.label16.Text = "کسورات";
            // 
            // labelInvoiceDecreaseFactor
            this.labelInvoiceDecreaseFactor.Name = "labelInvoiceDecreaseFactor";
            // 
            this.labelInvoiceDecreaseFactor.Location = new System.Drawing.Point(8, 6);
            this.labelInvoiceDecreaseFactor.Size = new System.Drawing.Size(60, 20);
            // 
            // label17
            this.label17.Name = "label17";
            // 
            this.label17.Location = new System.Drawing.Point(1000, 38);
            this.label17.Size = new System.Drawing.Size(90, 20);
            this.label17.Text = "قابل پرداخت";
            // 
            // labelPayablePrice
            this.labelPayablePrice.Name = "labelPayablePrice";
            // 
            this.labelPayablePrice.Location = new System.Drawing.Point(938, 38);
            this.labelPayablePrice.Size = new System.Drawing.Size(60, 20);
            // 
            // label18
            this.label18.Name = "label18";
            // 
            this.label18.Location = new System.Drawing.Point(845, 38);
            this.label18.Size = new System.Drawing.Size(90, 20);
            this.label18.Text = "نقد";
            // 
            // labelCashSettle
            this.labelCashSettle.Name = "labelCashSettle";
            // 
            this.labelCashSettle.Location = new System.Drawing.Point(783, 38);
            this.labelCashSettle.Size = new System.Drawing.Size(60, 20);
            // 
            // label19
            this.label19.Name = "label19";
            // 
            this.label19.Location = new System.Drawing.Point(690, 38);
            this.label19.Size = new System.Drawing.Size(90, 20);
            this.label19.Text = "کارتخوان";
            // 
            // labelTotalCardReaderPrices
            this.labelTotalCardReaderPrices.Name = "labelTotalCardReaderPrices";
            // 
            this.labelTotalCardReaderPrices.Location = new System.Drawing.Point(628, 38);
            this.labelTotalCardReaderPrices.Size = new System.Drawing.Size(60, 20);
            // 
            // label20
            this.label20.Name = "label20";
            // 
            this.label20.Location = new System.Drawing.Point(535, 38);
            this.label20.Size = new System.Drawing.Size(90, 20);
            this.label20.Text = "حساب بانکی";
            // 
            // labelTotalBankAccountPrices
            this.labelTotalBankAccountPrices.Name = "labelTotalBankAccountPrices";
            // 
            this.labelTotalBankAccountPrices.Location = new System.Drawing.Point(473, 38);
            this.labelTotalBankAccountPrices.Size = new System.Drawing.Size(60, 20);
            // 
            // label21
            this.label21.Name = "label21";
            // 
            this.label21.Location = new System.Drawing.Point(380, 38);
            this.label21.Size = new System.Drawing.Size(90, 20);
            this.label21.Text = "چک";
            // 
            // labelTotalChequesPrices
            this.labelTotalChequesPrices.Name = "labelTotalChequesPrices";
            // 
            this.labelTotalChequesPrices.Location = new System.Drawing.Point(318, 38);
            this.labelTotalChequesPrices.Size = new System.Drawing.Size(60, 20);
            // 
            // label22
            this.label22.Name = "label22";
            // 
            this.label22.Location = new System.Drawing.Point(225, 38);
            this.label22.Size = new System.Drawing.Size(90, 20);
            this.label22.Text = "مانده";
            // 
            // labelRemainder
            this.labelRemainder.Name = "labelRemainder";
            // 
            this.labelRemainder.Location = new System.Drawing.Point(163, 38);
            this.labelRemainder.Size = new System.Drawing.Size(60, 20);
            // 
            // label23
            this.label23.Name = "label23";
            // 
            this.label23.Location = new System.Drawing.Point(70, 38);
            this.label23.Size = new System.Drawing.Size(90, 20);
            this.label23.Text = "قابل پرداخت";
            // 
            // labelPayablePrice2
            this.labelPayablePrice2.Name = "labelPayablePrice2";
            // 
            this.labelPayablePrice2.Location = new System.Drawing.Point(8, 38);
            this.labelPayablePrice2.Size = new System.Drawing.Size(60, 20);
            // 
            // lblPayablePrice
            this.lblPayablePrice.Name = "lblPayablePrice";
            // 
            this.lblPayablePrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPayablePrice.Size = new System.Drawing.Size(1100, 0);
            this.lblPayablePrice.Text = "جمع قابل پرداخت انتخاب شده";
            this.lblPayablePrice.Visible = false;
            // 
            // txtPayablePrice
            this.txtPayablePrice.Name = "txtPayablePrice";
            // 
            this.txtPayablePrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPayablePrice.Size = new System.Drawing.Size(1100, 0);
            this.txtPayablePrice.Visible = false;
            this.txtPayablePrice.Text = "0";
            // 
            // lblTaxPrice
            this.lblTaxPrice.Name = "lblTaxPrice";
            // 
            this.lblTaxPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTaxPrice.Size = new System.Drawing.Size(1100, 0);
            this.lblTaxPrice.Text = "جمع مالیات انتخاب شده";
            this.lblTaxPrice.Visible = false;
            // 
            // TxtTaxPrice
            this.TxtTaxPrice.Name = "TxtTaxPrice";
            // 
            this.TxtTaxPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TxtTaxPrice.Size = new System.Drawing.Size(1100, 0);
            this.TxtTaxPrice.Visible = false;
            this.TxtTaxPrice.Text = "0";
            // 
            // gridControlEditFactors
            this.gridControlEditFactors.Name = "gridControlEditFactors";
            // 
            this.gridControlEditFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEditFactors.MainView = this.dgvEditFactors;
            this.gridControlEditFactors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridControlEditFactors_KeyPress);
            this.gridControlEditFactors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControlEditFactors_KeyDown);
            // 
            // dgvEditFactors
            this.dgvEditFactors.Name = "dgvEditFactors";
            // 
            this.dgvEditFactors.GridControl = this.gridControlEditFactors;
            this.dgvEditFactors.OptionsBehavior.Editable = false;
            this.dgvEditFactors.OptionsSelection.MultiSelect = true;
            this.dgvEditFactors.OptionsView.ShowGroupPanel = false;
            this.dgvEditFactors.IndicatorWidth = 40;
            this.dgvEditFactors.DoubleClick += new System.EventHandler(this.DgvEditFactors_DoubleClick);
            this.dgvEditFactors.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.DgvEditFactors_CustomDrawRowIndicator);
            this.dgvEditFactors.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.DgvEditFactors_FocusedRowChanged);
            this.dgvEditFactors.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.DgvEditFactors_RowStyle);
            // 
            // RowID
            this.RowID.Name = "RowID";
            // 
            this.RowID.FieldName = "ID";
            this.RowID.Caption = "شناسه";
            // 
            // DocNo
            this.DocNo.Name = "DocNo";
            // 
            this.DocNo.FieldName = "DocNo";
            this.DocNo.Caption = "شماره";
            this.DocNo.Visible = true;
            this.DocNo.VisibleIndex = 0;
            // 
            // FDate
            this.FDate.Name = "FDate";
            // 
            this.FDate.FieldName = "FDate";
            this.FDate.Caption = "تاریخ";
            this.FDate.Visible = true;
            this.FDate.VisibleIndex = 1;
            // 
            // PersonCode
            this.PersonCode.Name = "PersonCode";
            // 
            this.PersonCode.FieldName = "PersonCode";
            this.PersonCode.Caption = "کد طرف حساب";
            this.PersonCode.Visible = true;
            this.PersonCode.VisibleIndex = 2;
            // 
            // PersonName
            this.PersonName.Name = "PersonName";
            // 
            this.PersonName.FieldName = "PersonName";
            this.PersonName.Caption = "نام طرف حساب";
            this.PersonName.Visible = true;
            this.PersonName.VisibleIndex = 3;
            // 
            // TotalPrice
            this.TotalPrice.Name = "TotalPrice";
            // 
            this.TotalPrice.FieldName = "TotalPrice";
            this.TotalPrice.Caption = "جمع کالاها";
            this.TotalPrice.Visible = true;
            this.TotalPrice.VisibleIndex = 4;
            this.TotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalPrice.DisplayFormat.FormatString = "N0";
            // 
            // DiscountPercent
            this.DiscountPercent.Name = "DiscountPercent";
            // 
            this.DiscountPercent.FieldName = "DiscountPercent";
            this.DiscountPercent.Caption = "درصد تخفیف";
            // 
            // DiscountPrice
            this.DiscountPrice.Name = "DiscountPrice";
            // 
            this.DiscountPrice.FieldName = "DiscountPrice";
            this.DiscountPrice.Caption = "تخفیف";
            this.DiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountPrice.DisplayFormat.FormatString = "N0";
            // 
            // TaxPercent
            this.TaxPercent.Name = "TaxPercent";
            // 
            this.TaxPercent.FieldName = "TaxPercent";
            this.TaxPercent.Caption = "درصد مالیات";
            // 
            // TaxPrice
            this.TaxPrice.Name = "TaxPrice";
            // 
            this.TaxPrice.FieldName = "TaxPrice";
            this.TaxPrice.Caption = "مالیات";
            this.TaxPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxPrice.DisplayFormat.FormatString = "N0";
            // 
            // IncreasePrice
            this.IncreasePrice.Name = "IncreasePrice";
            // 
            this.IncreasePrice.FieldName = "IncreasePrice";
            this.IncreasePrice.Caption = "اضافات";
            this.IncreasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IncreasePrice.DisplayFormat.FormatString = "N0";
            // 
            // DecreasePrice
            this.DecreasePrice.Name = "DecreasePrice";
            // 
            this.DecreasePrice.FieldName = "DecreasePrice";
            this.DecreasePrice.Caption = "کسورات";
            this.DecreasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DecreasePrice.DisplayFormat.FormatString = "N0";
            // 
            // PayablePrice
            this.PayablePrice.Name = "PayablePrice";
            // 
            this.PayablePrice.FieldName = "PayablePrice";
            this.PayablePrice.Caption = "قابل پرداخت";
            this.PayablePrice.Visible = true;
            this.PayablePrice.VisibleIndex = 5;
            this.PayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PayablePrice.DisplayFormat.FormatString = "N0";
            // 
            // CashSettlement
            this.CashSettlement.Name = "CashSettlement";
            // 
            this.CashSettlement.FieldName = "CashSettlement";
            this.CashSettlement.Caption = "نقد";
            this.CashSettlement.Visible = true;
            this.CashSettlement.VisibleIndex = 6;
            this.CashSettlement.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CashSettlement.DisplayFormat.FormatString = "N0";
            // 
            // CardReaderSettlement
            this.CardReaderSettlement.Name = "CardReaderSettlement";
            // 
            this.CardReaderSettlement.FieldName = "CardReaderSettlement";
            this.CardReaderSettlement.Caption = "کارتخوان";
            this.CardReaderSettlement.Visible = true;
            this.CardReaderSettlement.VisibleIndex = 7;
            this.CardReaderSettlement.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CardReaderSettlement.DisplayFormat.FormatString = "N0";
            // 
            // BankAccountSettlement
            this.BankAccountSettlement.Name = "BankAccountSettlement";
            // 
            this.BankAccountSettlement.FieldName = "BankAccountSettlement";
            this.BankAccountSettlement.Caption = "حساب بانکی";
            this.BankAccountSettlement.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BankAccountSettlement.DisplayFormat.FormatString = "N0";
            // 
            // ChequeSettlement
            this.ChequeSettlement.Name = "ChequeSettlement";
            // 
            this.ChequeSettlement.FieldName = "ChequeSettlement";
            this.ChequeSettlement.Caption = "چک";
            this.ChequeSettlement.Visible = true;
            this.ChequeSettlement.VisibleIndex = 8;
            this.ChequeSettlement.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ChequeSettlement.DisplayFormat.FormatString = "N0";
            // 
            // NotSettledRemainder
            this.NotSettledRemainder.Name = "NotSettledRemainder";
            // 
            this.NotSettledRemainder.FieldName = "NotSettledRemainder";
            this.NotSettledRemainder.Caption = "مانده";
            this.NotSettledRemainder.Visible = true;
            this.NotSettledRemainder.VisibleIndex = 9;
            this.NotSettledRemainder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NotSettledRemainder.DisplayFormat.FormatString = "N0";
            // 
            // MarketerCommission
            this.MarketerCommission.Name = "MarketerCommission";
            // 
            this.MarketerCommission.FieldName = "MarketerCommission";
            this.MarketerCommission.Caption = "پورسانت";
            this.MarketerCommission.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MarketerCommission.DisplayFormat.FormatString = "N0";
            // 
            // IsSettled
            this.IsSettled.Name = "IsSettled";
            // 
            this.IsSettled.FieldName = "IsSettled";
            this.IsSettled.Caption = "تسویه شده";
            this.IsSettled.Visible = true;
            this.IsSettled.VisibleIndex = 10;
            // 
            // Warehouse
            this.Warehouse.Name = "Warehouse";
            // 
            this.Warehouse.FieldName = "Warehouse";
            this.Warehouse.Caption = "انبار";
            this.Warehouse.Visible = true;
            this.Warehouse.VisibleIndex = 11;
            // 
            // Reference
            this.Reference.Name = "Reference";
            // 
            this.Reference.FieldName = "Reference";
            this.Reference.Caption = "ارجاع";
            // 
            // SettlementDeadline
            this.SettlementDeadline.Name = "SettlementDeadline";
            // 
            this.SettlementDeadline.FieldName = "SettlementDeadline";
            this.SettlementDeadline.Caption = "مهلت تسویه";
            // 
            // Description
            this.Description.Name = "Description";
            // 
            this.Description.FieldName = "Description";
            this.Description.Caption = "توضیحات";
            this.Description.Visible = true;
            this.Description.VisibleIndex = 12;
            // 
            // InsertBy
            this.InsertBy.Name = "InsertBy";
            // 
            this.InsertBy.FieldName = "InsertBy";
            this.InsertBy.Caption = "کاربر ثبت";
            this.InsertBy.Visible = true;
            this.InsertBy.VisibleIndex = 13;
            // 
            // InsertDate
            this.InsertDate.Name = "InsertDate";
            // 
            this.InsertDate.FieldName = "InsertDate";
            this.InsertDate.Caption = "تاریخ ثبت";
            // 
            // InsertTime
            this.InsertTime.Name = "InsertTime";
            // 
            this.InsertTime.FieldName = "InsertTime";
            this.InsertTime.Caption = "ساعت ثبت";
            // 
            // UpdateBy
            this.UpdateBy.Name = "UpdateBy";
            // 
            this.UpdateBy.FieldName = "UpdateBy";
            this.UpdateBy.Caption = "کاربر ویرایش";
            // 
            // UpdateDate
            this.UpdateDate.Name = "UpdateDate";
            // 
            this.UpdateDate.FieldName = "UpdateDate";
            this.UpdateDate.Caption = "تاریخ ویرایش";
            // 
            // UpdateTime
            this.UpdateTime.Name = "UpdateTime";
            // 
            this.UpdateTime.FieldName = "UpdateTime";
            this.UpdateTime.Caption = "ساعت ویرایش";
            // 
            // RowUpdateVersion
            this.RowUpdateVersion.Name = "RowUpdateVersion";
            // 
            this.RowUpdateVersion.FieldName = "RowUpdateVersion";
            this.RowUpdateVersion.Caption = "نسخه";
            // 
            // MDate
            this.MDate.Name = "MDate";
            // 
            this.MDate.FieldName = "MDate";
            this.MDate.Caption = "MDate";
            // 
            // Color
            this.Color.Name = "Color";
            // 
            this.Color.FieldName = "Color";
            this.Color.Caption = "Color";
            this.panelControl2.Controls.Add(this.DefaultColorButton);
            this.panelControl2.Controls.Add(this.BlueButton);
            this.panelControl2.Controls.Add(this.YellowButton);
            this.panelControl2.Controls.Add(this.GreenButton);
            this.panelControl2.Controls.Add(this.RedButton);
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.cbIsSettled);
            this.panelControl2.Controls.Add(this.dateTimePickerX4);
            this.panelControl2.Controls.Add(this.dateTimePickerX3);
            this.panelControl2.Controls.Add(this.txtBetween2);
            this.panelControl2.Controls.Add(this.txtBetween1);
            this.panelControl2.Controls.Add(this.txtSearch);
            this.panelControl2.Controls.Add(this.cboSearch2);
            this.panelControl2.Controls.Add(this.cboSearch);
            this.panelControl2.Controls.Add(this.btnClearBranch);
            this.panelControl2.Controls.Add(this.btnAddBranch);
            this.panelControl2.Controls.Add(this.labelBranchName);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.cbOfficialBill);
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Controls.Add(this.cboHasSettlementDeadline);
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Controls.Add(this.cboIsSettled);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.timeEdit2);
            this.panelControl2.Controls.Add(this.timeEdit1);
            this.panelControl2.Controls.Add(this.cbSearchByTime);
            this.panelControl2.Controls.Add(this.todate);
            this.panelControl2.Controls.Add(this.label4);
            this.panelControl2.Controls.Add(this.fromdate);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.cboTypeSearch);
            this.panelControl2.Controls.Add(this.cboTypeFactor);
            this.panelControl2.Controls.Add(this.label1);
            this.panelDeatails.Controls.Add(this.labelPayablePrice2);
            this.panelDeatails.Controls.Add(this.label23);
            this.panelDeatails.Controls.Add(this.labelRemainder);
            this.panelDeatails.Controls.Add(this.label22);
            this.panelDeatails.Controls.Add(this.labelTotalChequesPrices);
            this.panelDeatails.Controls.Add(this.label21);
            this.panelDeatails.Controls.Add(this.labelTotalBankAccountPrices);
            this.panelDeatails.Controls.Add(this.label20);
            this.panelDeatails.Controls.Add(this.labelTotalCardReaderPrices);
            this.panelDeatails.Controls.Add(this.label19);
            this.panelDeatails.Controls.Add(this.labelCashSettle);
            this.panelDeatails.Controls.Add(this.label18);
            this.panelDeatails.Controls.Add(this.labelPayablePrice);
            this.panelDeatails.Controls.Add(this.label17);
            this.panelDeatails.Controls.Add(this.labelInvoiceDecreaseFactor);
            this.panelDeatails.Controls.Add(this.label16);
            this.panelDeatails.Controls.Add(this.labelInvoiceIncreaseFactor);
            this.panelDeatails.Controls.Add(this.label15);
            this.panelDeatails.Controls.Add(this.labelTaxPrice);
            this.panelDeatails.Controls.Add(this.label14);
            this.panelDeatails.Controls.Add(this.labelTaxPercent);
            this.panelDeatails.Controls.Add(this.label10);
            this.panelDeatails.Controls.Add(this.labelDiscountPrice);
            this.panelDeatails.Controls.Add(this.label9);
            this.panelDeatails.Controls.Add(this.labelDiscountPercent);
            this.panelDeatails.Controls.Add(this.label8);
            this.panelDeatails.Controls.Add(this.labelTotalGoodsPrice);
            this.panelDeatails.Controls.Add(this.label7);
            this.dgvEditFactors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.DocNo,
            this.FDate,
            this.PersonCode,
            this.PersonName,
            this.TotalPrice,
            this.DiscountPercent,
            this.DiscountPrice,
            this.TaxPercent,
            this.TaxPrice,
            this.IncreasePrice,
            this.DecreasePrice,
            this.PayablePrice,
            this.CashSettlement,
            this.CardReaderSettlement,
            this.BankAccountSettlement,
            this.ChequeSettlement,
            this.NotSettledRemainder,
            this.MarketerCommission,
            this.IsSettled,
            this.Warehouse,
            this.Reference,
            this.SettlementDeadline,
            this.Description,
            this.InsertBy,
            this.InsertDate,
            this.InsertTime,
            this.UpdateBy,
            this.UpdateDate,
            this.UpdateTime,
            this.RowUpdateVersion,
            this.MDate,
            this.Color});
            // 
            // FrmEditFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlEditFactors);
            this.Controls.Add(this.TxtTaxPrice);
            this.Controls.Add(this.lblTaxPrice);
            this.Controls.Add(this.txtPayablePrice);
            this.Controls.Add(this.lblPayablePrice);
            this.Controls.Add(this.panelDeatails);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.userControlEditFactors1);
            this.Controls.Add(this.userControlTopMenu1);
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Name = "FrmEditFactors";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ویرایش فاکتورها";
            this.Load += new System.EventHandler(this.FrmEditFactors_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEditFactors_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEditFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditFactors)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
