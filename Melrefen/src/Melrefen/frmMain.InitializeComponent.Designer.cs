namespace Melrefen {
    partial class frmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemTokenEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.skinPaletteRibbonGalleryBarItem4 = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSellersOrCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemz = new DevExpress.XtraBars.BarSubItem();
            this.barButtonPersonCategory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDiscountGroupPerson = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProvince = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCounty = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCity = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmCategoryGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmService = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmTreeCategoryGood = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmUnitOfMeasurement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmCodingSystems = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmDiscountGroupGood = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmTaxGroupGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmTypesOfSellingPricesOfGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmProducers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmStores = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmProducts_ProductionFormulation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestaurantLocations = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestaurantTables = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmAccountBank = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmDemandNotePack = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmPatternPrintDemandNote = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPOS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCoffers = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmTypeOfCosts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmOtherTypeOfExpenses = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTreasury = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGeneralAccounts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSubsidiaryAccount = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailedAccount = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonInvoiceIncrease = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonInvoiceDecrease = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem82 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDiscounts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEstate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEstateLocation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBuyFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSellFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStoreSalesInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem19 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemReturnBuyFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReturnSellFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnregisteredFactors = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPreSellFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPreBuyFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditPreFactors = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmAddOrderCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmEditOrderCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBuyEstate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSellEstate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditEstateOperation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmUnpaidDemand = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmGotPaidDemand = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem20 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmpaidDemand = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmChequeGetIntoAccount = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmReciveChequeSpend = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmReciveReturnCheque = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmRecivePassCheque = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmPrintDemand = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmCheckCheque = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOperationFinancial = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpeningDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCofferSettlement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmWarehouseHandling = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem21 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmAddDocumentProduce = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmEditDocumentProduce = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem22 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmAddDocumentTransferGoodsBetweenStore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmEditDocumentTransferGoodsBetweenStore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmAddLosses = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmEditLosses = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmEditWarehouseHandling = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmRegisterDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPersonFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmDebtorsList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmCreditorsList = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem25 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemPersonFactors = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmPersonFactorItems = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmReceiveChequeToPerson = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmPayChequePerson = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmFactorGeneralStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmSalesFactorsProfit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem26 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmYearlyPurchaseAndSaleChart = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmSumDailyOrMonthlyFactorPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmFactorItemsReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmComparisonOfInvoiceItemsNumbers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmCustomerBasedSalesStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGoodSaleReportByCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnfactortax = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmServiceSalesStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfServices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmWhatsUpToday = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmBenefitAndLoss = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem29 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmAccountingBookReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmAccountingDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmTotalAccountTurnover = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmTotalAccountBalances = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmTotalLedgerAccountsTurnover = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmLedgerAccountsBalances = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmReceivedCheques = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmPaidCheques = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem28 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonChequePayAlarm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonChequeRecAlarm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPosReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmFinanceDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmAllFinanceDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmLiquidityStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDayBookAccumulative = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDayBook = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmGoodQuantity = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmGoodStockRialValue = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem27 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFrmGoodsOrderPoint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmGoodCardex = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmGoodsFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFrmBranchesManagment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSystems = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFinancialYear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUserInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFrmRoles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFrmPublicSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFrmUserSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFrmSettingModemGSM = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFrmEditFormatReporting = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem33 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem223 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem224 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem225 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem222 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGetBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem188 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestartApplication = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem192 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem30 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItem4 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem5 = new DevExpress.XtraBars.BarCheckItem();
            this.skinRibbonGalleryBarItem3 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItemRestaurantSaleInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNotifications = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDiscountGroupBranch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEstateFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEstateQuantity = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonManualDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonChequeFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDeficitAndAddition = new DevExpress.XtraBars.BarButtonItem();
            this.lblUserName = new DevExpress.XtraBars.BarStaticItem();
            this.lblSystem = new DevExpress.XtraBars.BarStaticItem();
            this.lblTime = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem9 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.barLinkContainerItem7 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barDockingMenuItem4 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.barLinkContainerItem8 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barListItem8 = new DevExpress.XtraBars.BarListItem();
            this.barSubItem36 = new DevExpress.XtraBars.BarSubItem();
            this.barWorkspaceMenuItem4 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
            this.barEditItem10 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRangeTrackBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar();
            this.barButtonTrialBalance = new DevExpress.XtraBars.BarButtonItem();
            this.CloseCofferHistory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.ServicesProvider = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem83 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem86 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.lblfinancial = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem88 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem101 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem102 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem103 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem104 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem105 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory2 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory3 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory4 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory5 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory6 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory7 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory8 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory9 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory10 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageDefinitions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSellersOrCustomers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupGoodsAndServices = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupWarehouseAndProduce = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupRestaurant = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupChequeAndBank = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFinancial = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAccounts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupInvoice = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEstate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupInvoices = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupOrdes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEstateOperation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage12 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupOperationChequeAndBank = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupOperationFinancial = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupOperationProduceAndWarehouse = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocuments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage14 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage19 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAccounting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCheques = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFinancialReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnalysis = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDayBook = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBalanceSheet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupPersons = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupInvoiceReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupServiceReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage17 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupWarehouseReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupGoodsReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageSystems = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupBranchesAndSystems = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSecurity = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupUserSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage10 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFeatures = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAppThemes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemRangeTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSearchControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.lblAppVersion = new DevExpress.XtraBars.BarStaticItem();
            this.skinRibbonGalleryBarItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barSubItemNavigation = new DevExpress.XtraBars.BarSubItem();
            this.employeesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.customersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.skinPaletteRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.skinRibbonGalleryBarItem2 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barWorkspaceMenuItem1 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.skinDropDownButtonItem2 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem2 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem3 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barDockingMenuItem2 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.skinBarSubItem2 = new DevExpress.XtraBars.SkinBarSubItem();
            this.skinDropDownButtonItem4 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinDropDownButtonItem3 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.barWorkspaceMenuItem2 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.barButtonGroup3 = new DevExpress.XtraBars.BarButtonGroup();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.skinPaletteRibbonGalleryBarItem2 = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.barButtonGroup4 = new DevExpress.XtraBars.BarButtonGroup();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barLinkContainerItem4 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barLinkContainerItem5 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.barListItem3 = new DevExpress.XtraBars.BarListItem();
            this.barListItem4 = new DevExpress.XtraBars.BarListItem();
            this.barListItem5 = new DevExpress.XtraBars.BarListItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barListItem6 = new DevExpress.XtraBars.BarListItem();
            this.barLinkContainerItem6 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.skinDropDownButtonItem5 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinDropDownButtonItem6 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem4 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barWorkspaceMenuItem3 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem62 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem78 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem16 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem17 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem94 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem96 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem214 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem95 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem97 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem98 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem18 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem99 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem100 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem112 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem131 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem132 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem133 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem134 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem136 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem137 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem138 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem139 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem145 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem146 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem147 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem148 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem23 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem149 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem24 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem150 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem151 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem156 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem189 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem191 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItem2 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItem3 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItem4 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItem194 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem195 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem196 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem197 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem198 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem199 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem200 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem201 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem202 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem203 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem204 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem205 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem31 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem206 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem207 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem208 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem209 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem210 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem211 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem5 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItem212 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem6 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barCheckItem6 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem32 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem226 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem227 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem67 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem34 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem68 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.skinDropDownButtonItem7 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinPaletteRibbonGalleryBarItem3 = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.barListItem7 = new DevExpress.XtraBars.BarListItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem69 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem8 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonGroup5 = new DevExpress.XtraBars.BarButtonGroup();
            this.barDockingMenuItem3 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem35 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem72 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem7 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem75 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.dockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.mainAccordionGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.customersAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.employeesAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem140 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem141 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage8 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage9 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage11 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage13 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage15 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.galleryDropDown2 = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.accordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.OperationsElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmBuyFactorElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmSellFactorElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmReturneBuyFactorElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmReturneSellyFactorElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmPreSalesFactorElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmAddDocumentProduceElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmAddLossesElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmAddDocumentTransferGoodsBetweenStoreElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement15 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmAddOrderCustomerElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmEditFactorsElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmUnpaidDemandElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmGotPaidDemandElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DefinitionsElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.frmAccountSideElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.frmGoodElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmServiceElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmCategoryPersonsElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmCategoryGoodsElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmTreeCategoryGoodElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmAccountBankElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmDemandNotePackElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmProducts_ProductionFormulationElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmCashDeskElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmTypeOfCostsElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ReportsElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmAccountingBookReportElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmDayBookElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmWhatsUpTodayElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FinancialDocuments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmBankToCoffer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmCofferToBank = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmPaymentTheBank = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmPaymentTheCoffer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmPaymentThetreasury = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmPaymentTheCheq = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmPaymentCombinedAccount = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmReceivedCombinedAccount = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmFinancialDocument = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmSettlementCoffer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.FrmManualDocument = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.styleController2 = new DevExpress.XtraEditors.StyleController(this.components);
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.barButtonItem213 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage16 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage18 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage20 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.adornerUIManager1 = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.badge1 = new DevExpress.Utils.VisualEffects.Badge();
            this.PicBackGround = new System.Windows.Forms.PictureBox();
            this.ribbonPage21 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTokenEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBackGround)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTokenEdit1
            // 
            this.repositoryItemTokenEdit1.Name = "repositoryItemTokenEdit1";
            // 
            // ribbonControl
            // 
            this.ribbonControl.AllowDrop = true;
            this.ribbonControl.AllowHtmlText = true;
            this.ribbonControl.AllowInplaceLinks = true;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Font = new System.Drawing.Font("Tahoma", 14.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.skinPaletteRibbonGalleryBarItem4,
            this.barButtonItem76,
            this.barButtonSellersOrCustomers,
            this.barSubItemz,
            this.barButtonItemFrmGoods,
            this.barButtonItemFrmCategoryGoods,
            this.barButtonItemFrmService,
            this.barSubItem11,
            this.barButtonItemFrmStores,
            this.barButtonItemFrmProducts_ProductionFormulation,
            this.barButtonItemRestaurantLocations,
            this.barButtonItemRestaurantTables,
            this.barButtonItemFrmAccountBank,
            this.barSubItem13,
            this.barButtonItemCoffers,
            this.barSubItem14,
            this.barButtonItemTreasury,
            this.barButtonItemGeneralAccounts,
            this.barButtonItemSubsidiaryAccount,
            this.barButtonItemDetailedAccount,
            this.barButtonInvoiceIncrease,
            this.barButtonInvoiceDecrease,
            this.barButtonItem82,
            this.barButtonDiscounts,
            this.barButtonEstate,
            this.barButtonItemEstateLocation,
            this.barButtonItemBuyFactor,
            this.barButtonItemSellFactor,
            this.barButtonItemStoreSalesInvoice,
            this.barButtonItemEditFactor,
            this.barSubItem19,
            this.barButtonItemFrmAddOrderCustomer,
            this.barButtonItemFrmEditOrderCustomer,
            this.barButtonItemBuyEstate,
            this.barButtonItemSellEstate,
            this.barButtonItemEditEstateOperation,
            this.barButtonItemFrmUnpaidDemand,
            this.barButtonItemFrmGotPaidDemand,
            this.barSubItem20,
            this.barButtonItemOperationFinancial,
            this.barButtonItemOpeningDocument,
            this.barButtonCofferSettlement,
            this.barButtonItemFrmWarehouseHandling,
            this.barSubItem21,
            this.barSubItem22,
            this.barButtonItemFrmRegisterDocument,
            this.barButtonPersonFile,
            this.barButtonItemFrmDebtorsList,
            this.barButtonItemFrmCreditorsList,
            this.barSubItem25,
            this.barButtonItemFrmFactorGeneralStatistics,
            this.barButtonItemFrmSalesFactorsProfit,
            this.barSubItem26,
            this.barButtonItemFrmServiceSalesStatistics,
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfServices,
            this.barButtonItemFrmWhatsUpToday,
            this.barButtonItemFrmBenefitAndLoss,
            this.barSubItem29,
            this.barButtonItemFrmReceivedCheques,
            this.barButtonItemFrmPaidCheques,
            this.barSubItem28,
            this.barButtonItemPosReport,
            this.barButtonItemFrmFinanceDocuments,
            this.barButtonItemFrmAllFinanceDocuments,
            this.barButtonItemFrmLiquidityStatus,
            this.barButtonItemDayBookAccumulative,
            this.barButtonItemDayBook,
            this.barButtonItemFrmGoodQuantity,
            this.barButtonItemFrmGoodStockRialValue,
            this.barSubItem27,
            this.barButtonItemFrmGoodsFile,
            this.barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods,
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods,
            this.barButtonFrmBranchesManagment,
            this.barButtonSystems,
            this.barButtonFinancialYear,
            this.barButtonUserInfo,
            this.barButtonFrmRoles,
            this.barButtonFrmPublicSetting,
            this.barButtonFrmUserSetting,
            this.barButtonFrmSettingModemGSM,
            this.barButtonFrmEditFormatReporting,
            this.barSubItem33,
            this.barButtonItem222,
            this.barButtonItemGetBackup,
            this.barButtonItemRestore,
            this.barButtonItemChangePassword,
            this.barButtonItem188,
            this.barButtonItemRestartApplication,
            this.barButtonItem192,
            this.barSubItem30,
            this.skinRibbonGalleryBarItem3,
            this.barButtonPersonCategory,
            this.barButtonDiscountGroupPerson,
            this.barButtonProvince,
            this.barButtonCounty,
            this.barButtonCity,
            this.barButtonItemFrmTreeCategoryGood,
            this.barButtonItemFrmUnitOfMeasurement,
            this.barButtonItemFrmCodingSystems,
            this.barButtonItemFrmDiscountGroupGood,
            this.barButtonItemFrmTaxGroupGoods,
            this.barButtonItemFrmTypesOfSellingPricesOfGoods,
            this.barButtonItemFrmProducers,
            this.barButtonItemFrmDemandNotePack,
            this.barButtonItemFrmPatternPrintDemandNote,
            this.barButtonPOS,
            this.barButtonItemFrmTypeOfCosts,
            this.barButtonItemFrmOtherTypeOfExpenses,
            this.barButtonItemReturnBuyFactor,
            this.barButtonItemReturnSellFactor,
            this.barButtonItemUnregisteredFactors,
            this.barButtonItemPreSellFactor,
            this.barButtonItemPreBuyFactor,
            this.barButtonItemEditPreFactors,
            this.barButtonItemRestaurantSaleInvoice,
            this.barButtonItemFrmpaidDemand,
            this.barButtonItemFrmChequeGetIntoAccount,
            this.barButtonItemFrmReciveChequeSpend,
            this.barButtonItemFrmReciveReturnCheque,
            this.barButtonItemFrmRecivePassCheque,
            this.barButtonItemFrmPrintDemand,
            this.barButtonItemFrmCheckCheque,
            this.barButtonItemFrmAddDocumentProduce,
            this.barButtonItemFrmEditDocumentProduce,
            this.barButtonItemFrmAddDocumentTransferGoodsBetweenStore,
            this.barButtonItemFrmEditDocumentTransferGoodsBetweenStore,
            this.barButtonItemFrmAddLosses,
            this.barButtonItemFrmEditLosses,
            this.barButtonItemFrmEditWarehouseHandling,
            this.barButtonItemPersonFactors,
            this.barButtonItemFrmPersonFactorItems,
            this.barButtonItemFrmReceiveChequeToPerson,
            this.barButtonItemFrmPayChequePerson,
            this.barButtonItemFrmYearlyPurchaseAndSaleChart,
            this.barButtonItemFrmSumDailyOrMonthlyFactorPrice,
            this.barButtonItemFrmFactorItemsReport,
            this.barButtonItemFrmComparisonOfInvoiceItemsNumbers,
            this.barButtonItemFrmCustomerBasedSalesStatistics,
            this.barButtonItemFrmAccountingBookReport,
            this.barButtonItemFrmAccountingDocuments,
            this.barButtonItemFrmTotalAccountTurnover,
            this.barButtonItemFrmTotalAccountBalances,
            this.barButtonItemFrmTotalLedgerAccountsTurnover,
            this.barButtonItemFrmLedgerAccountsBalances,
            this.barButtonChequePayAlarm,
            this.barButtonChequeRecAlarm,
            this.barButtonItemFrmGoodsOrderPoint,
            this.barButtonItemFrmGoodCardex,
            this.barButtonItem223,
            this.barButtonItem224,
            this.barButtonItem225,
            this.barCheckItem4,
            this.barCheckItem5,
            this.barButtonItem80,
            this.barButtonNotifications,
            this.barButtonDiscountGroupBranch,
            this.barButtonEstateFile,
            this.barButtonEstateQuantity,
            this.barButtonGoodSaleReportByCategory,
            this.barButtonManualDocument,
            this.barButtonChequeFile,
            this.barButtonDeficitAndAddition,
            this.lblUserName,
            this.lblSystem,
            this.lblTime,
            this.barEditItem9,
            this.barLinkContainerItem7,
            this.barDockingMenuItem4,
            this.barLinkContainerItem8,
            this.barListItem8,
            this.barSubItem36,
            this.barWorkspaceMenuItem4,
            this.barEditItem10,
            this.barButtonTrialBalance,
            this.CloseCofferHistory,
            this.barButtonItem81,
            this.ServicesProvider,
            this.barButtonItem84,
            this.barButtonItem85,
            this.btnfactortax,
            this.barButtonItem83,
            this.barButtonItem86,
            this.barButtonItem87,
            this.lblfinancial,
            this.barButtonItem88,
            this.barButtonItem89,
            this.barButtonItem90,
            this.barButtonItem101,
            this.barButtonItem102,
            this.barButtonItem103,
            this.barButtonItem104,
            this.barButtonItem105});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 41;
            this.ribbonControl.MiniToolbars.Add(this.ribbonMiniToolbar1);
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsStubGlyphs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonControl.OptionsStubGlyphs.UseFont = true;
            this.ribbonControl.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1,
            this.ribbonPageCategory2,
            this.ribbonPageCategory3,
            this.ribbonPageCategory4,
            this.ribbonPageCategory5,
            this.ribbonPageCategory6,
            this.ribbonPageCategory7,
            this.ribbonPageCategory8,
            this.ribbonPageCategory9,
            this.ribbonPageCategory10});
            this.ribbonControl.PageHeaderItemLinks.Add(this.skinPaletteRibbonGalleryBarItem4);
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageDefinitions,
            this.ribbonPage1,
            this.ribbonPage3,
            this.ribbonPage12,
            this.ribbonPage14,
            this.ribbonPage19,
            this.ribbonPage7,
            this.ribbonPage17,
            this.ribbonPageSystems,
            this.ribbonPage10});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRangeTrackBar1,
            this.repositoryItemTextEdit1,
            this.repositoryItemSearchControl1,
            this.repositoryItemImageEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemHypertextLabel1,
            this.repositoryItemRangeTrackBar2});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.Size = new System.Drawing.Size(1406, 116);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // skinPaletteRibbonGalleryBarItem4
            // 
            this.skinPaletteRibbonGalleryBarItem4.Caption = "skinPaletteRibbonGalleryBarItem4";
            this.skinPaletteRibbonGalleryBarItem4.Enabled = false;
            this.skinPaletteRibbonGalleryBarItem4.Gallery.AllowHtmlText = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
