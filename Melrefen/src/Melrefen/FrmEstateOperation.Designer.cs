namespace Melrefen
{
    partial class FrmEstateOperation
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.gridControlEstate = new DevExpress.XtraGrid.GridControl();
            this.dgvEstate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEstateID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstateCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.userControlHeaderEstate1 = new Melrefen.UserControlHeaderEstate();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.dtInsertFactor = new Atf.UI.DateTimeSelector();
            this.label3 = new System.Windows.Forms.Label();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lookUpEstateLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPersonCode = new DevExpress.XtraEditors.TextEdit();
            this.labelPersonName = new DevExpress.XtraEditors.LabelControl();
            this.cbShowRemainder = new DevExpress.XtraEditors.CheckEdit();
            this.labelReamainMoney = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEstateCode = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.SearchEditor = new DevExpress.XtraEditors.PopupContainerEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.labelEstateStock = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlSearch = new DevExpress.XtraGrid.GridControl();
            this.dgvSearchEstate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSearchEstateID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchEstateCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchEstateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSaveSelected = new DevExpress.XtraEditors.SimpleButton();
            this.panelFooter = new DevExpress.XtraEditors.PanelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDiscountPercent = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscountPrice = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTaxPercent = new DevExpress.XtraEditors.TextEdit();
            this.txtTaxPrice = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalPayablePrice = new DevExpress.XtraEditors.TextEdit();
            this.cbIsSettled = new DevExpress.XtraEditors.CheckEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.lookUpPrintSize = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).BeginInit();
            this.itemButtonEditCalculateUnitPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DiscountAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TaxAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.SuspendLayout();
            // 
            // gridControlEstate
            // 
            this.gridControlEstate.MainView = this.dgvEstate;
            this.gridControlEstate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvEstate });
            this.gridControlEstate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEstate.Name = "gridControlEstate";
            this.gridControlEstate.TabIndex = 0;
            this.gridControlEstate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.itemButtonEditCalculateUnitPrice, this.DiscountAmountEdit, this.TaxAmountEdit });
            // 
            // panelHeader
            // 
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1100, 104);
            // 
            // userControlHeaderEstate1
            // 
            this.userControlHeaderEstate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlHeaderEstate1.Name = "userControlHeaderEstate1";
            this.userControlHeaderEstate1.Size = new System.Drawing.Size(1100, 30);
            this.userControlHeaderEstate1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(1000, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "شماره سند:";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(880, 8);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(110, 24);
            this.txtDocNo.TabIndex = 2;
            this.txtDocNo.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(800, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "تاریخ:";
            // 
            // dtInsertFactor
            // 
            this.dtInsertFactor.Location = new System.Drawing.Point(660, 8);
            this.dtInsertFactor.Name = "dtInsertFactor";
            this.dtInsertFactor.Size = new System.Drawing.Size(135, 24);
            this.dtInsertFactor.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(590, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "ساعت:";
            // 
            // timeEdit1
            // 
            this.timeEdit1.Location = new System.Drawing.Point(490, 8);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Size = new System.Drawing.Size(95, 24);
            this.timeEdit1.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(390, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "محل نگهداری:";
            // 
            // lookUpEstateLocation
            // 
            this.lookUpEstateLocation.Location = new System.Drawing.Point(200, 8);
            this.lookUpEstateLocation.Name = "lookUpEstateLocation";
            this.lookUpEstateLocation.Size = new System.Drawing.Size(185, 24);
            this.lookUpEstateLocation.TabIndex = 5;
            this.lookUpEstateLocation.Properties.DisplayMember = "RowName";
            this.lookUpEstateLocation.Properties.ValueMember = "RowID";
            this.lookUpEstateLocation.Properties.NullText = "";
            this.lookUpEstateLocation.EditValueChanged += new System.EventHandler(this.lookUpEstateLocation_EditValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(1000, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "کد طرف حساب:";
            // 
            // txtPersonCode
            // 
            this.txtPersonCode.Location = new System.Drawing.Point(880, 40);
            this.txtPersonCode.Name = "txtPersonCode";
            this.txtPersonCode.Size = new System.Drawing.Size(110, 24);
            this.txtPersonCode.TabIndex = 6;
            this.txtPersonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPersonCode_KeyDown);
            this.txtPersonCode.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // labelPersonName
            // 
            this.labelPersonName.Location = new System.Drawing.Point(660, 44);
            this.labelPersonName.Name = "labelPersonName";
            this.labelPersonName.Size = new System.Drawing.Size(210, 24);
            // 
            // cbShowRemainder
            // 
            this.cbShowRemainder.Location = new System.Drawing.Point(490, 40);
            this.cbShowRemainder.Name = "cbShowRemainder";
            this.cbShowRemainder.Size = new System.Drawing.Size(160, 24);
            this.cbShowRemainder.TabIndex = 7;
            this.cbShowRemainder.Properties.Caption = "نمایش مانده حساب";
            this.cbShowRemainder.CheckedChanged += new System.EventHandler(this.CbShowRemainder_CheckedChanged);
            // 
            // labelReamainMoney
            // 
            this.labelReamainMoney.Location = new System.Drawing.Point(200, 44);
            this.labelReamainMoney.Name = "labelReamainMoney";
            this.labelReamainMoney.Size = new System.Drawing.Size(280, 24);
            this.labelReamainMoney.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(1000, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "کد اموال:";
            // 
            // txtEstateCode
            // 
            this.txtEstateCode.Location = new System.Drawing.Point(880, 72);
            this.txtEstateCode.Name = "txtEstateCode";
            this.txtEstateCode.Size = new System.Drawing.Size(110, 24);
            this.txtEstateCode.TabIndex = 8;
            this.txtEstateCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtGoodBarcode_KeyDown);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(780, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "جستجوی اموال:";
            // 
            // SearchEditor
            // 
            this.SearchEditor.Location = new System.Drawing.Point(490, 72);
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.Size = new System.Drawing.Size(285, 24);
            this.SearchEditor.TabIndex = 9;
            this.SearchEditor.Properties.PopupControl = this.popupContainerControl1;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(390, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "موجودی:";
            // 
            // labelEstateStock
            // 
            this.labelEstateStock.Location = new System.Drawing.Point(300, 76);
            this.labelEstateStock.Name = "labelEstateStock";
            this.labelEstateStock.Size = new System.Drawing.Size(80, 24);
            // 
            // labelControlUnit
            // 
            this.labelControlUnit.Location = new System.Drawing.Point(200, 76);
            this.labelControlUnit.Name = "labelControlUnit";
            this.labelControlUnit.Size = new System.Drawing.Size(90, 24);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(490, 140);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(500, 260);
            this.popupContainerControl1.TabIndex = 10;
            // 
            // gridControlSearch
            // 
            this.gridControlSearch.MainView = this.dgvSearchEstate;
            this.gridControlSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvSearchEstate });
            this.gridControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSearch.Name = "gridControlSearch";
            this.gridControlSearch.TabIndex = 11;
            this.gridControlSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControlSearch_KeyDown);
            // 
            // btnSaveSelected
            // 
            this.btnSaveSelected.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSaveSelected.Name = "btnSaveSelected";
            this.btnSaveSelected.TabIndex = 12;
            this.btnSaveSelected.Text = "انتخاب";
            this.btnSaveSelected.Click += new System.EventHandler(this.BtnSaveSelected_Click);
            // 
            // panelFooter
            // 
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(1100, 110);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(1000, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.Text = "شرح:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(700, 8);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(290, 56);
            this.txtDescription.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(590, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.Text = "جمع کل:";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(440, 8);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.Size = new System.Drawing.Size(140, 24);
            this.txtTotalPrice.TabIndex = 14;
            this.txtTotalPrice.Properties.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(590, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.Text = "درصد تخفیف:";
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.Location = new System.Drawing.Point(520, 38);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Size = new System.Drawing.Size(60, 24);
            this.txtDiscountPercent.TabIndex = 15;
            this.txtDiscountPercent.EditValueChanged += new System.EventHandler(this.txtDiscountPercent_EditValueChanged);
            this.txtDiscountPercent.Click += new System.EventHandler(this.TxtDiscountPercent_Click);
            this.txtDiscountPercent.Leave += new System.EventHandler(this.TxtDiscountPercent_Leave);
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.Location = new System.Drawing.Point(440, 38);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Size = new System.Drawing.Size(75, 24);
            this.txtDiscountPrice.TabIndex = 16;
            this.txtDiscountPrice.EditValueChanged += new System.EventHandler(this.txtDiscountPrice_EditValueChanged);
            this.txtDiscountPrice.Click += new System.EventHandler(this.TxtDiscountPrice_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(590, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            this.label12.Text = "درصد مالیات:";
            // 
            // txtTaxPercent
            // 
            this.txtTaxPercent.Location = new System.Drawing.Point(520, 68);
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.Size = new System.Drawing.Size(60, 24);
            this.txtTaxPercent.TabIndex = 17;
            this.txtTaxPercent.EditValueChanged += new System.EventHandler(this.txtTaxPercent_EditValueChanged);
            this.txtTaxPercent.Click += new System.EventHandler(this.TxtTaxPercent_Click);
            this.txtTaxPercent.Leave += new System.EventHandler(this.TxtTaxPercent_Leave);
            // 
            // txtTaxPrice
            // 
            this.txtTaxPrice.Location = new System.Drawing.Point(440, 68);
            this.txtTaxPrice.Name = "txtTaxPrice";
            this.txtTaxPrice.Size = new System.Drawing.Size(75, 24);
            this.txtTaxPrice.TabIndex = 18;
            this.txtTaxPrice.Properties.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(330, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.Text = "قابل پرداخت:";
            // 
            // txtTotalPayablePrice
            // 
            this.txtTotalPayablePrice.Location = new System.Drawing.Point(180, 8);
            this.txtTotalPayablePrice.Name = "txtTotalPayablePrice";
            this.txtTotalPayablePrice.Size = new System.Drawing.Size(140, 24);
            this.txtTotalPayablePrice.TabIndex = 19;
            this.txtTotalPayablePrice.Properties.ReadOnly = true;
            // 
            // cbIsSettled
            // 
            this.cbIsSettled.Location = new System.Drawing.Point(700, 72);
            this.cbIsSettled.Name = "cbIsSettled";
            this.cbIsSettled.Size = new System.Drawing.Size(120, 24);
            this.cbIsSettled.TabIndex = 20;
            this.cbIsSettled.Properties.Caption = "تسویه شده";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(330, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.Text = "چاپ:";
            // 
            // lookUpPrintSize
            // 
            this.lookUpPrintSize.Location = new System.Drawing.Point(180, 38);
            this.lookUpPrintSize.Name = "lookUpPrintSize";
            this.lookUpPrintSize.Size = new System.Drawing.Size(140, 24);
            this.lookUpPrintSize.TabIndex = 21;
            this.lookUpPrintSize.Properties.DisplayMember = "RowName";
            this.lookUpPrintSize.Properties.ValueMember = "RowID";
            this.lookUpPrintSize.Properties.NullText = "";
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Location = new System.Drawing.Point(16, 8);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(150, 28);
            this.btnSaveAndNew.TabIndex = 22;
            this.btnSaveAndNew.Text = "ثبت و جدید F2";
            this.btnSaveAndNew.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(16, 40);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(150, 28);
            this.btnSaveAndExit.TabIndex = 23;
            this.btnSaveAndExit.Text = "ثبت و خروج F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // btnSaveAndPrint
            // 
            this.btnSaveAndPrint.Location = new System.Drawing.Point(16, 72);
            this.btnSaveAndPrint.Name = "btnSaveAndPrint";
            this.btnSaveAndPrint.Size = new System.Drawing.Size(74, 28);
            this.btnSaveAndPrint.TabIndex = 24;
            this.btnSaveAndPrint.Text = "ثبت و چاپ F7";
            this.btnSaveAndPrint.Click += new System.EventHandler(this.InsertAndUpdate);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(92, 72);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 28);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            this.panelHeader.Controls.Add(this.label1);
            this.panelHeader.Controls.Add(this.txtDocNo);
            this.panelHeader.Controls.Add(this.label2);
            this.panelHeader.Controls.Add(this.dtInsertFactor);
            this.panelHeader.Controls.Add(this.label3);
            this.panelHeader.Controls.Add(this.timeEdit1);
            this.panelHeader.Controls.Add(this.label4);
            this.panelHeader.Controls.Add(this.lookUpEstateLocation);
            this.panelHeader.Controls.Add(this.label5);
            this.panelHeader.Controls.Add(this.txtPersonCode);
            this.panelHeader.Controls.Add(this.labelPersonName);
            this.panelHeader.Controls.Add(this.cbShowRemainder);
            this.panelHeader.Controls.Add(this.labelReamainMoney);
            this.panelHeader.Controls.Add(this.label6);
            this.panelHeader.Controls.Add(this.txtEstateCode);
            this.panelHeader.Controls.Add(this.label7);
            this.panelHeader.Controls.Add(this.SearchEditor);
            this.panelHeader.Controls.Add(this.label8);
            this.panelHeader.Controls.Add(this.labelEstateStock);
            this.panelHeader.Controls.Add(this.labelControlUnit);
            this.popupContainerControl1.Controls.Add(this.gridControlSearch);
            this.popupContainerControl1.Controls.Add(this.btnSaveSelected);
            this.panelFooter.Controls.Add(this.label9);
            this.panelFooter.Controls.Add(this.txtDescription);
            this.panelFooter.Controls.Add(this.label10);
            this.panelFooter.Controls.Add(this.txtTotalPrice);
            this.panelFooter.Controls.Add(this.label11);
            this.panelFooter.Controls.Add(this.txtDiscountPercent);
            this.panelFooter.Controls.Add(this.txtDiscountPrice);
            this.panelFooter.Controls.Add(this.label12);
            this.panelFooter.Controls.Add(this.txtTaxPercent);
            this.panelFooter.Controls.Add(this.txtTaxPrice);
            this.panelFooter.Controls.Add(this.label13);
            this.panelFooter.Controls.Add(this.txtTotalPayablePrice);
            this.panelFooter.Controls.Add(this.cbIsSettled);
            this.panelFooter.Controls.Add(this.label14);
            this.panelFooter.Controls.Add(this.lookUpPrintSize);
            this.panelFooter.Controls.Add(this.btnSaveAndNew);
            this.panelFooter.Controls.Add(this.btnSaveAndExit);
            this.panelFooter.Controls.Add(this.btnSaveAndPrint);
            this.panelFooter.Controls.Add(this.btnExit);
            // 
            // dgvEstate
            // 
            this.dgvEstate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colEstateID, this.colEstateCode, this.colEstateName, this.colQuantity, this.colUnit, this.colUnitPrice, this.colDiscountPercent, this.colDiscountPrice, this.colTaxPercent, this.colTaxPrice, this.colTotalPrice });
            this.dgvEstate.GridControl = this.gridControlEstate;
            this.dgvEstate.Name = "dgvEstate";
            this.dgvEstate.OptionsBehavior.Editable = false;
            this.dgvEstate.OptionsView.ShowGroupPanel = false;
            // 
            // colEstateID
            // 
            this.colEstateID.Caption = "ID";
            this.colEstateID.FieldName = "EstateID";
            this.colEstateID.Name = "colEstateID";
            // 
            // colEstateCode
            // 
            this.colEstateCode.Caption = "کد اموال";
            this.colEstateCode.FieldName = "EstateCode";
            this.colEstateCode.Name = "colEstateCode";
            this.colEstateCode.Visible = true;
            this.colEstateCode.VisibleIndex = 1;
            // 
            // colEstateName
            // 
            this.colEstateName.Caption = "نام اموال";
            this.colEstateName.FieldName = "EstateName";
            this.colEstateName.Name = "colEstateName";
            this.colEstateName.Visible = true;
            this.colEstateName.VisibleIndex = 2;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "مقدار";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "واحد";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 4;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "فی";
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 5;
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.DisplayFormat.FormatString = "N0";
            // 
            // colDiscountPercent
            // 
            this.colDiscountPercent.Caption = "درصد تخفیف";
            this.colDiscountPercent.FieldName = "DiscountPercent";
            this.colDiscountPercent.Name = "colDiscountPercent";
            this.colDiscountPercent.Visible = true;
            this.colDiscountPercent.VisibleIndex = 6;
            // 
            // colDiscountPrice
            // 
            this.colDiscountPrice.Caption = "مبلغ تخفیف";
            this.colDiscountPrice.FieldName = "DiscountPrice";
            this.colDiscountPrice.Name = "colDiscountPrice";
            this.colDiscountPrice.Visible = true;
            this.colDiscountPrice.VisibleIndex = 7;
            this.colDiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountPrice.DisplayFormat.FormatString = "N0";
            // 
            // colTaxPercent
            // 
            this.colTaxPercent.Caption = "درصد مالیات";
            this.colTaxPercent.FieldName = "TaxPercent";
            this.colTaxPercent.Name = "colTaxPercent";
            this.colTaxPercent.Visible = true;
            this.colTaxPercent.VisibleIndex = 8;
            // 
            // colTaxPrice
            // 
            this.colTaxPrice.Caption = "مبلغ مالیات";
            this.colTaxPrice.FieldName = "TaxPrice";
            this.colTaxPrice.Name = "colTaxPrice";
            this.colTaxPrice.Visible = true;
            this.colTaxPrice.VisibleIndex = 9;
            this.colTaxPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxPrice.DisplayFormat.FormatString = "N0";
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Caption = "مبلغ کل";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 10;
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.DisplayFormat.FormatString = "N0";
            // 
            // dgvSearchEstate
            // 
            this.dgvSearchEstate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSearchEstateID, this.colSearchEstateCode, this.colSearchEstateName, this.colSearchUnit, this.colSearchQuantity });
            this.dgvSearchEstate.GridControl = this.gridControlSearch;
            this.dgvSearchEstate.Name = "dgvSearchEstate";
            this.dgvSearchEstate.OptionsBehavior.Editable = false;
            this.dgvSearchEstate.OptionsView.ShowGroupPanel = false;
            this.dgvSearchEstate.OptionsSelection.MultiSelect = true;
            // 
            // colSearchEstateID
            // 
            this.colSearchEstateID.Caption = "ID";
            this.colSearchEstateID.FieldName = "EstateID";
            this.colSearchEstateID.Name = "colSearchEstateID";
            // 
            // colSearchEstateCode
            // 
            this.colSearchEstateCode.Caption = "کد";
            this.colSearchEstateCode.FieldName = "EstateRowCode";
            this.colSearchEstateCode.Name = "colSearchEstateCode";
            this.colSearchEstateCode.Visible = true;
            this.colSearchEstateCode.VisibleIndex = 1;
            // 
            // colSearchEstateName
            // 
            this.colSearchEstateName.Caption = "نام اموال";
            this.colSearchEstateName.FieldName = "EstateName";
            this.colSearchEstateName.Name = "colSearchEstateName";
            this.colSearchEstateName.Visible = true;
            this.colSearchEstateName.VisibleIndex = 2;
            // 
            // colSearchUnit
            // 
            this.colSearchUnit.Caption = "واحد";
            this.colSearchUnit.FieldName = "Unit";
            this.colSearchUnit.Name = "colSearchUnit";
            this.colSearchUnit.Visible = true;
            this.colSearchUnit.VisibleIndex = 3;
            // 
            // colSearchQuantity
            // 
            this.colSearchQuantity.Caption = "موجودی";
            this.colSearchQuantity.FieldName = "Quantity";
            this.colSearchQuantity.Name = "colSearchQuantity";
            this.colSearchQuantity.Visible = true;
            this.colSearchQuantity.VisibleIndex = 4;
            // 
            // repository items and grid events
            // 
            this.itemButtonEditCalculateUnitPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.itemButtonEditCalculateUnitPrice.Name = "itemButtonEditCalculateUnitPrice";
            this.itemButtonEditCalculateUnitPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ItemButtonEditCalculateUnitPrice_ButtonClick);
            this.DiscountAmountEdit.Name = "DiscountAmountEdit";
            this.DiscountAmountEdit.EditValueChanged += new System.EventHandler(this.DiscountAmountEdit_EditValueChanged);
            this.TaxAmountEdit.Name = "TaxAmountEdit";
            this.TaxAmountEdit.EditValueChanged += new System.EventHandler(this.TaxAmountEdit_EditValueChanged);
            this.colUnitPrice.ColumnEdit = this.itemButtonEditCalculateUnitPrice;
            this.colDiscountPrice.ColumnEdit = this.DiscountAmountEdit;
            this.colTaxPrice.ColumnEdit = this.TaxAmountEdit;
            this.colEstateCode.OptionsColumn.AllowEdit = false;
            this.colEstateName.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colTotalPrice.OptionsColumn.AllowEdit = false;
            this.dgvEstate.OptionsBehavior.Editable = true;
            this.dgvEstate.HiddenEditor += new System.EventHandler(this.DgvEstate_HiddenEditor);
            this.dgvEstate.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.DgvEstate_FocusedRowChanged);
            this.dgvEstate.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.DgvEstate_CustomDrawRowIndicator);
            this.dgvSearchEstate.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.DgvSearchEstate_RowStyle);
            this.dgvSearchEstate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvSearchEstate_KeyDown);
            this.dgvSearchEstate.DoubleClick += new System.EventHandler(this.DgvSearchEstate_DoubleClick);
            this.highlighter1.ContainerControl = this;
            // 
            // FrmEstateOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 560);
            this.Controls.Add(this.gridControlEstate);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.userControlHeaderEstate1);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.panelFooter);
            this.Resize += new System.EventHandler(this.FrmEstateOperation_Resize);
            this.KeyPreview = true;
            this.Name = "FrmEstateOperation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "عملیات اموال";
            this.Load += new System.EventHandler(this.FrmEstateOperation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEstateOperation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit itemButtonEditCalculateUnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DiscountAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TaxAmountEdit;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraGrid.GridControl gridControlEstate;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEstate;
        private DevExpress.XtraGrid.Columns.GridColumn colEstateID;
        private DevExpress.XtraGrid.Columns.GridColumn colEstateCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEstateName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private Melrefen.UserControlHeaderEstate userControlHeaderEstate1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.Label label2;
        private Atf.UI.DateTimeSelector dtInsertFactor;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LookUpEdit lookUpEstateLocation;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtPersonCode;
        private DevExpress.XtraEditors.LabelControl labelPersonName;
        private DevExpress.XtraEditors.CheckEdit cbShowRemainder;
        private DevExpress.XtraEditors.LabelControl labelReamainMoney;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtEstateCode;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.PopupContainerEdit SearchEditor;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LabelControl labelEstateStock;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSearchEstate;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchEstateID;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchEstateCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchEstateName;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchQuantity;
        private DevExpress.XtraEditors.SimpleButton btnSaveSelected;
        private DevExpress.XtraEditors.PanelControl panelFooter;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtTotalPrice;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txtDiscountPercent;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtTaxPercent;
        private DevExpress.XtraEditors.TextEdit txtTaxPrice;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtTotalPayablePrice;
        private DevExpress.XtraEditors.CheckEdit cbIsSettled;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrintSize;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
