namespace Melrefen
{
  public partial class frmMain : DevExpress.XtraEditors.XtraForm
  {
    private void InitializeComponentPart7()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      this.barCheckItem7.Name = "barCheckItem7";
      this.barButtonItem75.ActAsDropDown = true;
      this.barButtonItem75.Caption = "اضافات و کسورات فاکتور";
      this.barButtonItem75.Id = 438;
      this.barButtonItem75.Name = "barButtonItem75";
      this.ribbonPage2.Name = "ribbonPage2";
      this.ribbonPage2.Text = "ribbonPage2";
      this.ribbonPage4.Name = "ribbonPage4";
      this.ribbonPage4.Text = "ribbonPage4";
      this.ribbonPage6.Name = "ribbonPage6";
      this.ribbonPage6.Text = "ribbonPage6";
      this.dockPanel_Container.Location = new System.Drawing.Point(10, 52);
      this.dockPanel_Container.Margin = new System.Windows.Forms.Padding(8);
      this.dockPanel_Container.Name = "dockPanel_Container";
      this.dockPanel_Container.Size = new System.Drawing.Size(473, 1037);
      this.dockPanel_Container.TabIndex = 0;
      this.mainAccordionGroup.Expanded = true;
      this.mainAccordionGroup.HeaderVisible = false;
      this.mainAccordionGroup.Name = "mainAccordionGroup";
      this.mainAccordionGroup.Text = "mainGroup";
      this.customersAccordionControlElement.Name = "customersAccordionControlElement";
      this.customersAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.customersAccordionControlElement.Text = "Customers";
      this.employeesAccordionControlElement.Name = "employeesAccordionControlElement";
      this.employeesAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.employeesAccordionControlElement.Text = "Employees";
      this.barButtonItem29.Caption = "نحوه ی نمایش فرم های برنامه";
      this.barButtonItem29.Id = 0;
      this.barButtonItem29.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem29.ImageOptions.Image")));
      this.barButtonItem29.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem29.ImageOptions.LargeImage")));
      this.barButtonItem29.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem29.ImageOptions.SvgImage")));
      this.barButtonItem29.Name = "barButtonItem29";
      this.barButtonItem31.Caption = "barButtonItem31";
      this.barButtonItem31.Id = 0;
      this.barButtonItem31.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem31.ImageOptions.SvgImage")));
      this.barButtonItem31.Name = "barButtonItem31";
      this.barButtonItem39.Caption = "صفحه کلید مجازی";
      this.barButtonItem39.Id = 1;
      this.barButtonItem39.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem39.ImageOptions.SvgImage")));
      this.barButtonItem39.Name = "barButtonItem39";
      this.barButtonItem40.Caption = "سررسید فارسی";
      this.barButtonItem40.Id = 2;
      this.barButtonItem40.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem40.ImageOptions.SvgImage")));
      this.barButtonItem40.Name = "barButtonItem40";
      this.barButtonItem41.Caption = "دفتریادداشت";
      this.barButtonItem41.Id = 3;
      this.barButtonItem41.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem41.ImageOptions.SvgImage")));
      this.barButtonItem41.Name = "barButtonItem41";
      this.barButtonItem42.Caption = "ذره بین";
      this.barButtonItem42.Id = 4;
      this.barButtonItem42.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem42.ImageOptions.SvgImage")));
      this.barButtonItem42.Name = "barButtonItem42";
      this.barButtonItem43.Caption = "نقشه";
      this.barButtonItem43.Id = 6;
      this.barButtonItem43.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem43.ImageOptions.SvgImage")));
      this.barButtonItem43.Name = "barButtonItem43";
      this.barButtonItem44.Caption = "فقل صفحه";
      this.barButtonItem44.Id = 7;
      this.barButtonItem44.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem44.ImageOptions.SvgImage")));
      this.barButtonItem44.Name = "barButtonItem44";
      this.barButtonItem46.Caption = "barButtonItem46";
      this.barButtonItem46.Id = 10;
      this.barButtonItem46.Name = "barButtonItem46";
      this.barButtonItem47.Caption = "barButtonItem47";
      this.barButtonItem47.Id = 11;
      this.barButtonItem47.Name = "barButtonItem47";
      this.barButtonItem30.Caption = "barButtonItem30";
      this.barButtonItem30.Id = 13;
      this.barButtonItem30.Name = "barButtonItem30";
      this.barButtonItem48.Caption = "barButtonItem48";
      this.barButtonItem48.Id = 14;
      this.barButtonItem48.Name = "barButtonItem48";
      this.barButtonItem49.Caption = "تنظیمات گرافیکی ظاهری برنامه";
      this.barButtonItem49.Id = 15;
      this.barButtonItem49.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem49.ImageOptions.SvgImage")));
      this.barButtonItem49.Name = "barButtonItem49";
      this.barButtonItem50.Caption = "ماشین حساب";
      this.barButtonItem50.Id = 16;
      this.barButtonItem50.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem50.ImageOptions.SvgImage")));
      this.barButtonItem50.Name = "barButtonItem50";
      this.barCheckItem1.Caption = "نمایش دسترسی سریع";
      this.barCheckItem1.Id = 17;
      this.barCheckItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItem1.ImageOptions.SvgImage")));
      this.barCheckItem1.Name = "barCheckItem1";
      this.barButtonItem140.Caption = "barButtonItem140";
      this.barButtonItem140.Id = 0;
      this.barButtonItem140.Name = "barButtonItem140";
      this.barButtonItem141.Caption = "barButtonItem141";
      this.barButtonItem141.Id = 1;
      this.barButtonItem141.Name = "barButtonItem141";
      this.ribbonPage8.Name = "ribbonPage8";
      this.ribbonPage8.Text = "ribbonPage8";
      this.ribbonPage5.Name = "ribbonPage5";
      this.ribbonPage5.Text = "ribbonPage5";
      this.ribbonPage9.Name = "ribbonPage9";
      this.ribbonPage9.Text = "ribbonPage9";
      this.ribbonPage11.Name = "ribbonPage11";
      this.ribbonPage11.Text = "ribbonPage11";
      this.ribbonPage13.Name = "ribbonPage13";
      this.ribbonPage13.Text = "ribbonPage13";
      this.ribbonPage15.Name = "ribbonPage15";
      this.ribbonPage15.Text = "ribbonPage15";
      this.galleryDropDown2.Manager = null;
      this.galleryDropDown2.Name = "galleryDropDown2";
      this.xtraTabbedMdiManager1.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
      this.xtraTabbedMdiManager1.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
      this.xtraTabbedMdiManager1.FloatPageDragMode = DevExpress.XtraTabbedMdi.FloatPageDragMode.FullWindow;
      this.xtraTabbedMdiManager1.HeaderButtons = ((DevExpress.XtraTab.TabButtons)(((((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next)
                  | DevExpress.XtraTab.TabButtons.Close)
                  | DevExpress.XtraTab.TabButtons.Default)
                  | DevExpress.XtraTab.TabButtons.Pin)));
      this.xtraTabbedMdiManager1.MdiParent = this;
      this.xtraTabbedMdiManager1.PinPageButtonShowMode = DevExpress.XtraTab.PinPageButtonShowMode.InActiveTabPageHeader;
      this.xtraTabbedMdiManager1.ShowFloatingDropHint = DevExpress.Utils.DefaultBoolean.True;
      this.xtraTabbedMdiManager1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
      this.xtraTabbedMdiManager1.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.XtraTabbedMdiManager1_PageAdded);
      this.xtraTabbedMdiManager1.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.XtraTabbedMdiManager1_PageRemoved);
      this.accordionControl.Appearance.AccordionControl.BorderColor = System.Drawing.Color.Black;
      this.accordionControl.Appearance.AccordionControl.Options.UseBorderColor = true;
      this.accordionControl.Appearance.Group.Disabled.BorderColor = System.Drawing.Color.Black;
      this.accordionControl.Appearance.Group.Disabled.Options.UseBorderColor = true;
      this.accordionControl.Appearance.Group.Hovered.BorderColor = System.Drawing.Color.Black;
      this.accordionControl.Appearance.Group.Hovered.Options.UseBorderColor = true;
      this.accordionControl.Appearance.Group.Normal.BorderColor = System.Drawing.Color.Black;
      this.accordionControl.Appearance.Group.Normal.Options.UseBorderColor = true;
      this.accordionControl.Appearance.Group.Pressed.BorderColor = System.Drawing.Color.Black;
      this.accordionControl.Appearance.Group.Pressed.Options.UseBorderColor = true;
      this.accordionControl.Appearance.Hint.BorderColor = System.Drawing.Color.Black;
      this.accordionControl.Appearance.Hint.Options.UseBorderColor = true;
      this.accordionControl.Dock = System.Windows.Forms.DockStyle.Right;
      this.accordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement3});
      this.accordionControl.Location = new System.Drawing.Point(1202, 116);
      this.accordionControl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
      this.accordionControl.Name = "accordionControl";
      this.accordionControl.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
      this.accordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
      this.accordionControl.Size = new System.Drawing.Size(204, 591);
      this.accordionControl.StyleController = this.styleController2;
      this.accordionControl.TabIndex = 6;
      this.accordionControl.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
      this.accordionControlElement3.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.OperationsElement,
            this.DefinitionsElement,
            this.ReportsElement,
            this.FinancialDocuments});
      this.accordionControlElement3.Expanded = true;
      this.accordionControlElement3.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
      this.accordionControlElement3.Name = "accordionControlElement3";
      this.accordionControlElement3.Text = "دسترسی سریع";
      this.OperationsElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmBuyFactorElement,
            this.FrmSellFactorElement,
            this.FrmReturneBuyFactorElement,
            this.FrmReturneSellyFactorElement,
            this.FrmPreSalesFactorElement,
            this.FrmAddDocumentProduceElement,
            this.FrmAddLossesElement,
            this.FrmAddDocumentTransferGoodsBetweenStoreElement,
            this.accordionControlElement15,
            this.FrmAddOrderCustomerElement,
            this.FrmEditFactorsElement,
            this.FrmUnpaidDemandElement,
            this.FrmGotPaidDemandElement});
      this.OperationsElement.Name = "OperationsElement";
      this.OperationsElement.Text = "عملیات";
      this.OperationsElement.Click += new System.EventHandler(this.OperationsElement_Click);
      this.FrmBuyFactorElement.Name = "FrmBuyFactorElement";
      this.FrmBuyFactorElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmBuyFactorElement.Text = "ثبت فاکتور خرید";
      this.FrmBuyFactorElement.Visible = false;
      this.FrmBuyFactorElement.Click += new System.EventHandler(this.FrmBuyFactorElement_Click);
      this.FrmSellFactorElement.Name = "FrmSellFactorElement";
      this.FrmSellFactorElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmSellFactorElement.Text = "ثبت فاکتور فروش";
      this.FrmSellFactorElement.Visible = false;
      this.FrmSellFactorElement.Click += new System.EventHandler(this.FrmSellFactorElement_Click);
      this.FrmReturneBuyFactorElement.Name = "FrmReturneBuyFactorElement";
      this.FrmReturneBuyFactorElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmReturneBuyFactorElement.Text = "ثبت فاکتور برگشت از خرید";
      this.FrmReturneBuyFactorElement.Visible = false;
      this.FrmReturneBuyFactorElement.Click += new System.EventHandler(this.FrmReturneBuyFactorElement_Click);
      this.FrmReturneSellyFactorElement.Name = "FrmReturneSellyFactorElement";
      this.FrmReturneSellyFactorElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmReturneSellyFactorElement.Text = "ثبت فاکتور برگشت از فروش";
      this.FrmReturneSellyFactorElement.Visible = false;
      this.FrmReturneSellyFactorElement.Click += new System.EventHandler(this.FrmReturneSellyFactorElement_Click);
      this.FrmPreSalesFactorElement.Name = "FrmPreSalesFactorElement";
      this.FrmPreSalesFactorElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmPreSalesFactorElement.Text = "ثبت پیش فاکتور فروش";
      this.FrmPreSalesFactorElement.Visible = false;
      this.FrmPreSalesFactorElement.Click += new System.EventHandler(this.FrmPreSalesFactorElement_Click);
      this.FrmAddDocumentProduceElement.Name = "FrmAddDocumentProduceElement";
      this.FrmAddDocumentProduceElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmAddDocumentProduceElement.Text = "ثبت سند تولید";
      this.FrmAddDocumentProduceElement.Visible = false;
      this.FrmAddDocumentProduceElement.Click += new System.EventHandler(this.FrmAddDocumentProduceElement_Click);
      this.FrmAddLossesElement.Name = "FrmAddLossesElement";
      this.FrmAddLossesElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmAddLossesElement.Text = "ثبت ضایعات";
      this.FrmAddLossesElement.Visible = false;
      this.FrmAddLossesElement.Click += new System.EventHandler(this.FrmAddLossesElement_Click);
      this.FrmAddDocumentTransferGoodsBetweenStoreElement.Name = "FrmAddDocumentTransferGoodsBetweenStoreElement";
      this.FrmAddDocumentTransferGoodsBetweenStoreElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmAddDocumentTransferGoodsBetweenStoreElement.Text = "ثبت سند انتقال کالا بین انبارها";
      this.FrmAddDocumentTransferGoodsBetweenStoreElement.Visible = false;
      this.FrmAddDocumentTransferGoodsBetweenStoreElement.Click += new System.EventHandler(this.FrmAddDocumentTransferGoodsBetweenStoreElement_Click);
      this.accordionControlElement15.Name = "accordionControlElement15";
      this.accordionControlElement15.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElement15.Text = "ثبت سند انبارگردانی";
      this.accordionControlElement15.Visible = false;
      this.accordionControlElement15.Click += new System.EventHandler(this.AccordionControlElement15_Click);
      this.FrmAddOrderCustomerElement.Name = "FrmAddOrderCustomerElement";
      this.FrmAddOrderCustomerElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmAddOrderCustomerElement.Text = "ثبت سفارش مشتریان";
      this.FrmAddOrderCustomerElement.Visible = false;
      this.FrmAddOrderCustomerElement.Click += new System.EventHandler(this.FrmAddOrderCustomerElement_Click);
      this.FrmEditFactorsElement.Name = "FrmEditFactorsElement";
      this.FrmEditFactorsElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmEditFactorsElement.Text = "ویرایش فاکتورها";
      this.FrmEditFactorsElement.Click += new System.EventHandler(this.FrmEditFactorsElement_Click);
      this.FrmUnpaidDemandElement.Name = "FrmUnpaidDemandElement";
      this.FrmUnpaidDemandElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmUnpaidDemandElement.Text = "چک‌های پرداختی پاس نشده";
      this.FrmUnpaidDemandElement.Click += new System.EventHandler(this.FrmUnpaidDemandElement_Click);
      this.FrmGotPaidDemandElement.Name = "FrmGotPaidDemandElement";
      this.FrmGotPaidDemandElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmGotPaidDemandElement.Text = "چک‌های دریافتی وصول نشده";
      this.FrmGotPaidDemandElement.Click += new System.EventHandler(this.FrmGotPaidDemandElement_Click);
      this.DefinitionsElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.frmAccountSideElement,
            this.frmGoodElement,
            this.FrmServiceElement,
            this.FrmCategoryPersonsElement,
            this.FrmCategoryGoodsElement,
            this.FrmTreeCategoryGoodElement,
            this.FrmAccountBankElement,
            this.FrmDemandNotePackElement,
            this.FrmProducts_ProductionFormulationElement,
            this.FrmCashDeskElement,
            this.FrmTypeOfCostsElement});
      this.DefinitionsElement.Name = "DefinitionsElement";
      this.DefinitionsElement.Text = "تعاریف";
      this.DefinitionsElement.Click += new System.EventHandler(this.DefinitionsElement_Click);
      this.frmAccountSideElement.Name = "frmAccountSideElement";
      this.frmAccountSideElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.frmAccountSideElement.Text = "اشخاص";
      this.frmAccountSideElement.Visible = false;
      this.frmAccountSideElement.Click += new System.EventHandler(this.FrmAccountSideElement_Click);
      this.frmGoodElement.Name = "frmGoodElement";
      this.frmGoodElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.frmGoodElement.Text = "کالاها";
      this.frmGoodElement.Visible = false;
      this.frmGoodElement.Click += new System.EventHandler(this.FrmGoodElement_Click);
      this.FrmServiceElement.Name = "FrmServiceElement";
      this.FrmServiceElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmServiceElement.Text = "خدمات";
      this.FrmServiceElement.Visible = false;
      this.FrmServiceElement.Click += new System.EventHandler(this.FrmServiceElement_Click);
      this.FrmCategoryPersonsElement.Name = "FrmCategoryPersonsElement";
      this.FrmCategoryPersonsElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmCategoryPersonsElement.Text = "طبقه‌بندی اشخاص";
      this.FrmCategoryPersonsElement.Visible = false;
      this.FrmCategoryPersonsElement.Click += new System.EventHandler(this.FrmCategoryPersonsElement_Click);
      this.FrmCategoryGoodsElement.Name = "FrmCategoryGoodsElement";
      this.FrmCategoryGoodsElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmCategoryGoodsElement.Text = "طبقه‌بندی کالاها";
      this.FrmCategoryGoodsElement.Visible = false;
      this.FrmCategoryGoodsElement.Click += new System.EventHandler(this.FrmCategoryGoodsElement_Click);
      this.FrmTreeCategoryGoodElement.Name = "FrmTreeCategoryGoodElement";
      this.FrmTreeCategoryGoodElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmTreeCategoryGoodElement.Text = "درختواره طبقه‌بندی کالاها";
      this.FrmTreeCategoryGoodElement.Visible = false;
      this.FrmTreeCategoryGoodElement.Click += new System.EventHandler(this.FrmTreeCategoryGoodElement_Click);
      this.FrmAccountBankElement.Name = "FrmAccountBankElement";
      this.FrmAccountBankElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmAccountBankElement.Text = "حساب‌های بانکی";
      this.FrmAccountBankElement.Visible = false;
      this.FrmAccountBankElement.Click += new System.EventHandler(this.FrmAccountBankElement_Click);
      this.FrmDemandNotePackElement.Name = "FrmDemandNotePackElement";
      this.FrmDemandNotePackElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmDemandNotePackElement.Text = "دسته چک‌ها";
      this.FrmDemandNotePackElement.Visible = false;
      this.FrmDemandNotePackElement.Click += new System.EventHandler(this.FrmDemandNotePackElement_Click);
      this.FrmProducts_ProductionFormulationElement.Name = "FrmProducts_ProductionFormulationElement";
      this.FrmProducts_ProductionFormulationElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmProducts_ProductionFormulationElement.Text = "فرمول ساخت کالا";
      this.FrmProducts_ProductionFormulationElement.Visible = false;
      this.FrmProducts_ProductionFormulationElement.Click += new System.EventHandler(this.FrmProducts_ProductionFormulationElement_Click);
      this.FrmCashDeskElement.Name = "FrmCashDeskElement";
      this.FrmCashDeskElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmCashDeskElement.Text = "صندوق‌ها";
      this.FrmCashDeskElement.Visible = false;
      this.FrmCashDeskElement.Click += new System.EventHandler(this.FrmCashDeskElement_Click);
      this.FrmTypeOfCostsElement.Name = "FrmTypeOfCostsElement";
      this.FrmTypeOfCostsElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmTypeOfCostsElement.Text = "انواع هزینه‌ها";
      this.FrmTypeOfCostsElement.Visible = false;
      this.FrmTypeOfCostsElement.Click += new System.EventHandler(this.FrmTypeOfCostsElement_Click);
      this.ReportsElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmAccountingBookReportElement,
            this.FrmDayBookElement,
            this.FrmWhatsUpTodayElement});
      this.ReportsElement.Name = "ReportsElement";
      this.ReportsElement.Text = "گزارشات";
      this.FrmAccountingBookReportElement.Name = "FrmAccountingBookReportElement";
      this.FrmAccountingBookReportElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmAccountingBookReportElement.Text = "دفتر حساب";
      this.FrmAccountingBookReportElement.Click += new System.EventHandler(this.FrmAccountingBookReportElement_Click);
      this.FrmDayBookElement.Name = "FrmDayBookElement";
      this.FrmDayBookElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmDayBookElement.Text = "دفتر روزنامه";
      this.FrmDayBookElement.Click += new System.EventHandler(this.FrmDayBookElement_Click);
      this.FrmWhatsUpTodayElement.Name = "FrmWhatsUpTodayElement";
      this.FrmWhatsUpTodayElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmWhatsUpTodayElement.Text = "امروز چه خبر";
      this.FrmWhatsUpTodayElement.Click += new System.EventHandler(this.FrmWhatsUpTodayElement_Click);
      this.FinancialDocuments.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.FrmBankToCoffer,
            this.FrmCofferToBank,
            this.FrmPaymentTheBank,
            this.FrmPaymentTheCoffer,
            this.FrmPaymentThetreasury,
            this.FrmPaymentTheCheq,
            this.FrmPaymentCombinedAccount,
            this.FrmReceivedCombinedAccount,
            this.FrmFinancialDocument,
            this.FrmSettlementCoffer,
            this.FrmManualDocument});
      this.FinancialDocuments.Expanded = true;
      this.FinancialDocuments.Name = "FinancialDocuments";
      this.FinancialDocuments.Text = "امورمالی";
      this.FrmBankToCoffer.Name = "FrmBankToCoffer";
      this.FrmBankToCoffer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmBankToCoffer.Text = "بانک به صندوق";
      this.FrmBankToCoffer.Click += new System.EventHandler(this.FrmBankToCoffer_Click);
      this.FrmCofferToBank.Name = "FrmCofferToBank";
      this.FrmCofferToBank.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmCofferToBank.Text = "صندوق به بانک";
      this.FrmCofferToBank.Click += new System.EventHandler(this.FrmCofferToBank_Click);
      this.FrmPaymentTheBank.Name = "FrmPaymentTheBank";
      this.FrmPaymentTheBank.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmPaymentTheBank.Text = "پرداخت هزینه از بانک";
      this.FrmPaymentTheBank.Click += new System.EventHandler(this.FrmPaymentTheBank_Click);
      this.FrmPaymentTheCoffer.Name = "FrmPaymentTheCoffer";
      this.FrmPaymentTheCoffer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmPaymentTheCoffer.Text = "پرداخت هزینه از صندوق";
      this.FrmPaymentTheCoffer.Click += new System.EventHandler(this.FrmPaymentTheCoffer_Click);
      this.FrmPaymentThetreasury.Name = "FrmPaymentThetreasury";
      this.FrmPaymentThetreasury.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmPaymentThetreasury.Text = "پرداخت هزینه از خزانه";
      this.FrmPaymentThetreasury.Click += new System.EventHandler(this.FrmPaymentThetreasury_Click);
      this.FrmPaymentTheCheq.Name = "FrmPaymentTheCheq";
      this.FrmPaymentTheCheq.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmPaymentTheCheq.Text = "پرداخت هزینه با چک";
      this.FrmPaymentTheCheq.Click += new System.EventHandler(this.FrmPaymentTheCheq_Click);
      this.FrmPaymentCombinedAccount.Name = "FrmPaymentCombinedAccount";
      this.FrmPaymentCombinedAccount.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmPaymentCombinedAccount.Text = "پرداخت به طرف حساب ترکیبی";
      this.FrmPaymentCombinedAccount.Click += new System.EventHandler(this.FrmPaymentCombinedAccount_Click);
      this.FrmReceivedCombinedAccount.Name = "FrmReceivedCombinedAccount";
      this.FrmReceivedCombinedAccount.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmReceivedCombinedAccount.Text = "دریافت از طرف حساب ترکیبی";
      this.FrmReceivedCombinedAccount.Click += new System.EventHandler(this.FrmReceivedCombinedAccount_Click);
      this.FrmFinancialDocument.Name = "FrmFinancialDocument";
      this.FrmFinancialDocument.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmFinancialDocument.Text = "امورمالی";
      this.FrmFinancialDocument.Click += new System.EventHandler(this.AccordionControlElement1_Click_1);
      this.FrmSettlementCoffer.Name = "FrmSettlementCoffer";
      this.FrmSettlementCoffer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmSettlementCoffer.Text = "تسویه صندوق";
      this.FrmSettlementCoffer.Click += new System.EventHandler(this.FrmSettlementCoffer_Click);
      this.FrmManualDocument.Name = "FrmManualDocument";
      this.FrmManualDocument.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.FrmManualDocument.Text = "سند دستی";
      this.FrmManualDocument.Click += new System.EventHandler(this.FrmManualDocument_Click);
      this.styleController2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.styleController2.Appearance.Options.UseBackColor = true;
      this.styleController2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.styleController2.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
      this.styleController1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
      this.styleController1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
      this.barButtonItem213.Caption = "ویرایش قالب گزارشات";
      this.barButtonItem213.Id = 196;
      this.barButtonItem213.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem213.ImageOptions.SvgImage")));
      this.barButtonItem213.Name = "barButtonItem213";
      this.ribbonPage16.Name = "ribbonPage16";
      this.ribbonPage16.Text = "ribbonPage16";
      this.ribbonPage18.Name = "ribbonPage18";
      this.ribbonPage18.Text = "ribbonPage18";
      this.ribbonPage20.Name = "ribbonPage20";
      this.ribbonPage20.Text = "ribbonPage20";
      this.adornerUIManager1.BadgeProperties.Location = System.Drawing.ContentAlignment.MiddleRight;
      this.adornerUIManager1.BadgeProperties.PaintStyle = DevExpress.Utils.VisualEffects.BadgePaintStyle.Critical;
      this.adornerUIManager1.BadgeProperties.StretchImage = false;
      this.adornerUIManager1.Elements.Add(this.badge1);
      this.adornerUIManager1.Owner = this;
      this.adornerUIManager1.ShowGuides = DevExpress.Utils.DefaultBoolean.False;
      this.badge1.Properties.AllowHtmDrawText = DevExpress.Utils.DefaultBoolean.True;
      this.badge1.Properties.Location = new System.Nullable<System.Drawing.ContentAlignment>(System.Drawing.ContentAlignment.MiddleRight);
      this.badge1.Properties.Offset = new System.Nullable<System.Drawing.Point>(new System.Drawing.Point(0, 0));
      this.badge1.Properties.PaintStyle = new System.Nullable<DevExpress.Utils.VisualEffects.BadgePaintStyle>(DevExpress.Utils.VisualEffects.BadgePaintStyle.Default);
      this.badge1.Properties.TextMargin = new System.Nullable<System.Windows.Forms.Padding>(new System.Windows.Forms.Padding(0));
      this.badge1.Properties.TrimByParent = DevExpress.Utils.DefaultBoolean.True;
      this.badge1.TargetElement = this.barButtonNotifications;
      this.badge1.TargetElementRegion = DevExpress.Utils.VisualEffects.TargetElementRegion.All;
      this.PicBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PicBackGround.Location = new System.Drawing.Point(0, 116);
      this.PicBackGround.Name = "PicBackGround";
      this.PicBackGround.Size = new System.Drawing.Size(1202, 591);
      this.PicBackGround.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.PicBackGround.TabIndex = 9;
      this.PicBackGround.TabStop = false;
      this.ribbonPage21.Name = "ribbonPage21";
      this.ribbonPage21.Text = "ribbonPage21";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1406, 734);
      this.Controls.Add(this.PicBackGround);
      this.Controls.Add(this.accordionControl);
      this.Controls.Add(this.ribbonStatusBar);
      this.Controls.Add(this.ribbonControl);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMain.IconOptions.Icon")));
      this.IconOptions.ShowIcon = false;
      this.IsMdiContainer = true;
      this.MinimumSize = new System.Drawing.Size(1032, 726);
      this.Name = "frmMain";
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.Text = "برنامه حسابداری حساب‌بان";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
      this.Load += new System.EventHandler(this.FrmMain_Load);
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTokenEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PicBackGround)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }

}
