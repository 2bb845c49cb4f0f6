/*
 * Sets up the main form's ribbon items: each gets a caption, a numeric Id, a Name, an icon and
 * usually an ItemClick handler. Sub-items group buttons through LinksPersistInfo and set
 * HideWhenEmpty, so a group disappears when none of its links are shown. Every field touched here
 * must already hold an object, or the first property set throws NullReferenceException.
 */

namespace Melrefen
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm

    {
        #region Initialize Component

        /// <summary>
        /// Icons are read from frmMain's resources by the item name plus ImageOptions.Image,
        /// LargeImage or SvgImage; the POS item instead takes its SVG from Properties.Resources.
        /// The SMS settings item is set to Never visible.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

            this.barButtonItemFrmPrintDemand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem118_ItemClick);
            // 
            // barButtonItemFrmCheckCheque
            // 
            this.barButtonItemFrmCheckCheque.Caption = "راس گیر چک";
            this.barButtonItemFrmCheckCheque.Id = 223;
            this.barButtonItemFrmCheckCheque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmCheckCheque.ImageOptions.Image")));
            this.barButtonItemFrmCheckCheque.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmCheckCheque.ImageOptions.LargeImage")));
            this.barButtonItemFrmCheckCheque.Name = "barButtonItemFrmCheckCheque";
            this.barButtonItemFrmCheckCheque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem119_ItemClick);
            // 
            // barButtonItemOperationFinancial
            // 
            this.barButtonItemOperationFinancial.Caption = "امورمالی";
            this.barButtonItemOperationFinancial.Id = 224;
            this.barButtonItemOperationFinancial.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOperationFinancial.ImageOptions.SvgImage")));
            this.barButtonItemOperationFinancial.Name = "barButtonItemOperationFinancial";
            this.barButtonItemOperationFinancial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem120_ItemClick);
            // 
            // barButtonItemOpeningDocument
            // 
            this.barButtonItemOpeningDocument.Caption = "سند افتتاحیه";
            this.barButtonItemOpeningDocument.Id = 411;
            this.barButtonItemOpeningDocument.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOpeningDocument.ImageOptions.SvgImage")));
            this.barButtonItemOpeningDocument.Name = "barButtonItemOpeningDocument";
            this.barButtonItemOpeningDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemOpeningDocument_ItemClick);
            // 
            // barButtonCofferSettlement
            // 
            this.barButtonCofferSettlement.Caption = "تسویه صندوق";
            this.barButtonCofferSettlement.Id = 413;
            this.barButtonCofferSettlement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonCofferSettlement.ImageOptions.SvgImage")));
            this.barButtonCofferSettlement.Name = "barButtonCofferSettlement";
            this.barButtonCofferSettlement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonCofferSettlement_ItemClick);
            // 
            // barButtonItemFrmWarehouseHandling
            // 
            this.barButtonItemFrmWarehouseHandling.Caption = "افزودن سند انبارگردانی";
            this.barButtonItemFrmWarehouseHandling.Id = 233;
            this.barButtonItemFrmWarehouseHandling.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmWarehouseHandling.ImageOptions.SvgImage")));
            this.barButtonItemFrmWarehouseHandling.Name = "barButtonItemFrmWarehouseHandling";
            this.barButtonItemFrmWarehouseHandling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem127_ItemClick);
            // 
            // barSubItem21
            // 
            this.barSubItem21.Caption = "تولید";
            this.barSubItem21.HideWhenEmpty = true;
            this.barSubItem21.Id = 225;
            this.barSubItem21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem21.ImageOptions.SvgImage")));
            this.barSubItem21.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmAddDocumentProduce),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmEditDocumentProduce)});
            this.barSubItem21.Name = "barSubItem21";
            // 
            // barButtonItemFrmAddDocumentProduce
            // 
            this.barButtonItemFrmAddDocumentProduce.Caption = "افزودن سند تولید";
            this.barButtonItemFrmAddDocumentProduce.Id = 227;
            this.barButtonItemFrmAddDocumentProduce.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmAddDocumentProduce.ImageOptions.Image")));
            this.barButtonItemFrmAddDocumentProduce.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmAddDocumentProduce.ImageOptions.LargeImage")));
            this.barButtonItemFrmAddDocumentProduce.Name = "barButtonItemFrmAddDocumentProduce";
            this.barButtonItemFrmAddDocumentProduce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem121_ItemClick);
            // 
            // barButtonItemFrmEditDocumentProduce
            // 
            this.barButtonItemFrmEditDocumentProduce.Caption = "ویرایش اسناد تولید";
            this.barButtonItemFrmEditDocumentProduce.Id = 228;
            this.barButtonItemFrmEditDocumentProduce.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmEditDocumentProduce.ImageOptions.Image")));
            this.barButtonItemFrmEditDocumentProduce.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmEditDocumentProduce.ImageOptions.LargeImage")));
            this.barButtonItemFrmEditDocumentProduce.Name = "barButtonItemFrmEditDocumentProduce";
            this.barButtonItemFrmEditDocumentProduce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem122_ItemClick);
            // 
            // barSubItem22
            // 
            this.barSubItem22.Caption = "انبار";
            this.barSubItem22.HideWhenEmpty = true;
            this.barSubItem22.Id = 226;
            this.barSubItem22.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem22.ImageOptions.SvgImage")));
            this.barSubItem22.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmAddDocumentTransferGoodsBetweenStore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmEditDocumentTransferGoodsBetweenStore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmAddLosses),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmEditLosses),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmEditWarehouseHandling)});
            this.barSubItem22.Name = "barSubItem22";
            // 
            // barButtonItemFrmAddDocumentTransferGoodsBetweenStore
            // 
            this.barButtonItemFrmAddDocumentTransferGoodsBetweenStore.Caption = "افزودن سند انتقال کالا بین انبارها";
            this.barButtonItemFrmAddDocumentTransferGoodsBetweenStore.Id = 229;
            this.barButtonItemFrmAddDocumentTransferGoodsBetweenStore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmAddDocumentTransferGoodsBetweenStore.ImageOptions.SvgImage")));
            this.barButtonItemFrmAddDocumentTransferGoodsBetweenStore.Name = "barButtonItemFrmAddDocumentTransferGoodsBetweenStore";
            this.barButtonItemFrmAddDocumentTransferGoodsBetweenStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem123_ItemClick);
            // 
            // barButtonItemFrmEditDocumentTransferGoodsBetweenStore
            // 
            this.barButtonItemFrmEditDocumentTransferGoodsBetweenStore.Caption = "ویرایش اسناد انتقال کالا بین انبارها";
            this.barButtonItemFrmEditDocumentTransferGoodsBetweenStore.Id = 230;
            this.barButtonItemFrmEditDocumentTransferGoodsBetweenStore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmEditDocumentTransferGoodsBetweenStore.ImageOptions.SvgImage")));
            this.barButtonItemFrmEditDocumentTransferGoodsBetweenStore.Name = "barButtonItemFrmEditDocumentTransferGoodsBetweenStore";
            this.barButtonItemFrmEditDocumentTransferGoodsBetweenStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem124_ItemClick);
            // 
            // barButtonItemFrmAddLosses
            // 
            this.barButtonItemFrmAddLosses.Caption = "افزودن ضایعات";
            this.barButtonItemFrmAddLosses.Id = 231;
            this.barButtonItemFrmAddLosses.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmAddLosses.ImageOptions.SvgImage")));
            this.barButtonItemFrmAddLosses.Name = "barButtonItemFrmAddLosses";
            this.barButtonItemFrmAddLosses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem125_ItemClick);
            // 
            // barButtonItemFrmEditLosses
            // 
            this.barButtonItemFrmEditLosses.Caption = "ویرایش ضایعات";
            this.barButtonItemFrmEditLosses.Id = 232;
            this.barButtonItemFrmEditLosses.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmEditLosses.ImageOptions.SvgImage")));
            this.barButtonItemFrmEditLosses.Name = "barButtonItemFrmEditLosses";
            this.barButtonItemFrmEditLosses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem126_ItemClick);
            // 
            // barButtonItemFrmEditWarehouseHandling
            // 
            this.barButtonItemFrmEditWarehouseHandling.Caption = "ویرایش سند انبارگردانی";
            this.barButtonItemFrmEditWarehouseHandling.Id = 234;
            this.barButtonItemFrmEditWarehouseHandling.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmEditWarehouseHandling.ImageOptions.SvgImage")));
            this.barButtonItemFrmEditWarehouseHandling.Name = "barButtonItemFrmEditWarehouseHandling";
            this.barButtonItemFrmEditWarehouseHandling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem128_ItemClick);
            // 
            // barButtonItemFrmRegisterDocument
            // 
            this.barButtonItemFrmRegisterDocument.Caption = "قطعی کردن اسناد";
            this.barButtonItemFrmRegisterDocument.Id = 241;
            this.barButtonItemFrmRegisterDocument.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmRegisterDocument.ImageOptions.SvgImage")));
            this.barButtonItemFrmRegisterDocument.Name = "barButtonItemFrmRegisterDocument";
            this.barButtonItemFrmRegisterDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem135_ItemClick);
            // 
            // barButtonPersonFile
            // 
            this.barButtonPersonFile.Caption = "پرونده شخص";
            this.barButtonPersonFile.Id = 246;
            this.barButtonPersonFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonPersonFile.ImageOptions.SvgImage")));
            this.barButtonPersonFile.Name = "barButtonPersonFile";
            this.barButtonPersonFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem142_ItemClick);
            // 
            // barButtonItemFrmDebtorsList
            // 
            this.barButtonItemFrmDebtorsList.Caption = "لیست بدهکاران";
            this.barButtonItemFrmDebtorsList.Id = 247;
            this.barButtonItemFrmDebtorsList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmDebtorsList.ImageOptions.SvgImage")));
            this.barButtonItemFrmDebtorsList.Name = "barButtonItemFrmDebtorsList";
            this.barButtonItemFrmDebtorsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem143_ItemClick);
            // 
            // barButtonItemFrmCreditorsList
            // 
            this.barButtonItemFrmCreditorsList.Caption = "لیست بستانکاران";
            this.barButtonItemFrmCreditorsList.Id = 250;
            this.barButtonItemFrmCreditorsList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmCreditorsList.ImageOptions.SvgImage")));
            this.barButtonItemFrmCreditorsList.Name = "barButtonItemFrmCreditorsList";
            this.barButtonItemFrmCreditorsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem144_ItemClick);
            // 
            // barSubItem25
            // 
            this.barSubItem25.Caption = "اطلاعات اشخاص";
            this.barSubItem25.HideWhenEmpty = true;
            this.barSubItem25.Id = 263;
            this.barSubItem25.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem25.ImageOptions.SvgImage")));
            this.barSubItem25.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPersonFactors),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmPersonFactorItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmReceiveChequeToPerson),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmPayChequePerson)});
            this.barSubItem25.Name = "barSubItem25";
            // 
            // barButtonItemPersonFactors
            // 
            this.barButtonItemPersonFactors.Caption = "فاکتورهای مربوط به یک شخص";
            this.barButtonItemPersonFactors.Id = 264;
            this.barButtonItemPersonFactors.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPersonFactors.ImageOptions.SvgImage")));
            this.barButtonItemPersonFactors.Name = "barButtonItemPersonFactors";
            this.barButtonItemPersonFactors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem152_ItemClick);
            // 
            // barButtonItemFrmPersonFactorItems
            // 
            this.barButtonItemFrmPersonFactorItems.Caption = "اقلام فاکتورهای مربوط به یک شخص";
            this.barButtonItemFrmPersonFactorItems.Id = 265;
            this.barButtonItemFrmPersonFactorItems.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmPersonFactorItems.ImageOptions.Image")));
            this.barButtonItemFrmPersonFactorItems.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmPersonFactorItems.ImageOptions.LargeImage")));
            this.barButtonItemFrmPersonFactorItems.Name = "barButtonItemFrmPersonFactorItems";
            this.barButtonItemFrmPersonFactorItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem153_ItemClick);
            // 
            // barButtonItemFrmReceiveChequeToPerson
            // 
            this.barButtonItemFrmReceiveChequeToPerson.Caption = "چک های دریافتی مربوط به یک شخص";
            this.barButtonItemFrmReceiveChequeToPerson.Id = 266;
            this.barButtonItemFrmReceiveChequeToPerson.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmReceiveChequeToPerson.ImageOptions.Image")));
            this.barButtonItemFrmReceiveChequeToPerson.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmReceiveChequeToPerson.ImageOptions.LargeImage")));
            this.barButtonItemFrmReceiveChequeToPerson.Name = "barButtonItemFrmReceiveChequeToPerson";
            this.barButtonItemFrmReceiveChequeToPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem154_ItemClick);
            // 
            // barButtonItemFrmPayChequePerson
            // 
            this.barButtonItemFrmPayChequePerson.Caption = "چک های پرداختی مربوط به یک شخص";
            this.barButtonItemFrmPayChequePerson.Id = 267;
            this.barButtonItemFrmPayChequePerson.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmPayChequePerson.ImageOptions.Image")));
            this.barButtonItemFrmPayChequePerson.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmPayChequePerson.ImageOptions.LargeImage")));
            this.barButtonItemFrmPayChequePerson.Name = "barButtonItemFrmPayChequePerson";
            this.barButtonItemFrmPayChequePerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem155_ItemClick);
            // 
            // barButtonItemFrmFactorGeneralStatistics
            // 
            this.barButtonItemFrmFactorGeneralStatistics.Caption = "آمار کلی فاکتورها";
            this.barButtonItemFrmFactorGeneralStatistics.Id = 275;
            this.barButtonItemFrmFactorGeneralStatistics.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmFactorGeneralStatistics.ImageOptions.SvgImage")));
            this.barButtonItemFrmFactorGeneralStatistics.Name = "barButtonItemFrmFactorGeneralStatistics";
            this.barButtonItemFrmFactorGeneralStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem162_ItemClick);
            // 
            // barButtonItemFrmSalesFactorsProfit
            // 
            this.barButtonItemFrmSalesFactorsProfit.Caption = "گزارش سود فاکتورهای فروش";
            this.barButtonItemFrmSalesFactorsProfit.Id = 274;
            this.barButtonItemFrmSalesFactorsProfit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmSalesFactorsProfit.ImageOptions.SvgImage")));
            this.barButtonItemFrmSalesFactorsProfit.Name = "barButtonItemFrmSalesFactorsProfit";
            this.barButtonItemFrmSalesFactorsProfit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem161_ItemClick);
            // 
            // barSubItem26
            // 
            this.barSubItem26.Caption = "فاکتورها";
            this.barSubItem26.HideWhenEmpty = true;
            this.barSubItem26.Id = 269;
            this.barSubItem26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem26.ImageOptions.SvgImage")));
            this.barSubItem26.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmYearlyPurchaseAndSaleChart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmSumDailyOrMonthlyFactorPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmFactorItemsReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmComparisonOfInvoiceItemsNumbers),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFrmCustomerBasedSalesStatistics, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGoodSaleReportByCategory),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnfactortax)});
            this.barSubItem26.Name = "barSubItem26";
            this.barSubItem26.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.False;
            this.barSubItem26.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.False;
            // 
            // barButtonItemFrmYearlyPurchaseAndSaleChart
            // 
            this.barButtonItemFrmYearlyPurchaseAndSaleChart.Caption = "نمودار خرید و فروش سالانه";
            this.barButtonItemFrmYearlyPurchaseAndSaleChart.Id = 270;
            this.barButtonItemFrmYearlyPurchaseAndSaleChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmYearlyPurchaseAndSaleChart.ImageOptions.Image")));
            this.barButtonItemFrmYearlyPurchaseAndSaleChart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFrmYearlyPurchaseAndSaleChart.ImageOptions.LargeImage")));
            this.barButtonItemFrmYearlyPurchaseAndSaleChart.Name = "barButtonItemFrmYearlyPurchaseAndSaleChart";
            this.barButtonItemFrmYearlyPurchaseAndSaleChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem157_ItemClick);
            // 
            // barButtonItemFrmSumDailyOrMonthlyFactorPrice
            // 
            this.barButtonItemFrmSumDailyOrMonthlyFactorPrice.Caption = "جمع روزانه و ماهانه مبالغ فاکتورها";
            this.barButtonItemFrmSumDailyOrMonthlyFactorPrice.Id = 271;
            this.barButtonItemFrmSumDailyOrMonthlyFactorPrice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmSumDailyOrMonthlyFactorPrice.ImageOptions.SvgImage")));
            this.barButtonItemFrmSumDailyOrMonthlyFactorPrice.Name = "barButtonItemFrmSumDailyOrMonthlyFactorPrice";
            this.barButtonItemFrmSumDailyOrMonthlyFactorPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem158_ItemClick);
            // 
            // barButtonItemFrmFactorItemsReport
            // 
            this.barButtonItemFrmFactorItemsReport.Caption = "گزارش اقلام فاکتورها";
            this.barButtonItemFrmFactorItemsReport.Id = 272;
            this.barButtonItemFrmFactorItemsReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmFactorItemsReport.ImageOptions.SvgImage")));
            this.barButtonItemFrmFactorItemsReport.Name = "barButtonItemFrmFactorItemsReport";
            this.barButtonItemFrmFactorItemsReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem159_ItemClick);
            // 
            // barButtonItemFrmComparisonOfInvoiceItemsNumbers
            // 
            this.barButtonItemFrmComparisonOfInvoiceItemsNumbers.Caption = "مقایسه تعدادی اقلام فاکتورها";
            this.barButtonItemFrmComparisonOfInvoiceItemsNumbers.Id = 273;
            this.barButtonItemFrmComparisonOfInvoiceItemsNumbers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmComparisonOfInvoiceItemsNumbers.ImageOptions.SvgImage")));
            this.barButtonItemFrmComparisonOfInvoiceItemsNumbers.Name = "barButtonItemFrmComparisonOfInvoiceItemsNumbers";
            this.barButtonItemFrmComparisonOfInvoiceItemsNumbers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem160_ItemClick);
            // 
            // barButtonItemFrmCustomerBasedSalesStatistics
            // 
            this.barButtonItemFrmCustomerBasedSalesStatistics.Caption = "آمار فروش بر اساس مشتری";
            this.barButtonItemFrmCustomerBasedSalesStatistics.Id = 397;
            this.barButtonItemFrmCustomerBasedSalesStatistics.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmCustomerBasedSalesStatistics.ImageOptions.SvgImage")));
            this.barButtonItemFrmCustomerBasedSalesStatistics.Name = "barButtonItemFrmCustomerBasedSalesStatistics";
            this.barButtonItemFrmCustomerBasedSalesStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemFrmCustomerBasedSalesStatistics_ItemClick);

            this.barButtonGoodSaleReportByCategory.Caption = "آمار فروش کالاها بر اساس دسته‌بندی";
            this.barButtonGoodSaleReportByCategory.Id = 7;
            this.barButtonGoodSaleReportByCategory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonGoodSaleReportByCategory.ImageOptions.SvgImage")));
            this.barButtonGoodSaleReportByCategory.Name = "barButtonGoodSaleReportByCategory";
            this.barButtonGoodSaleReportByCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonGoodSaleReportByCategory_ItemClick);

            this.btnfactortax.Caption = "گزارش مالیات فاکتورها";
            this.btnfactortax.Id = 28;
            this.btnfactortax.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnfactortax.ImageOptions.SvgImage")));
            this.btnfactortax.Name = "btnfactortax";
            this.btnfactortax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfactortax_ItemClick_1);
            // 
            // barButtonItemFrmServiceSalesStatistics
            // 
            this.barButtonItemFrmServiceSalesStatistics.Caption = "آمار خرید و فروش خدمات ";
            this.barButtonItemFrmServiceSalesStatistics.Id = 279;
            this.barButtonItemFrmServiceSalesStatistics.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmServiceSalesStatistics.ImageOptions.SvgImage")));
            this.barButtonItemFrmServiceSalesStatistics.Name = "barButtonItemFrmServiceSalesStatistics";
            this.barButtonItemFrmServiceSalesStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem166_ItemClick);
            // 
            // barButtonItemFrmStatisticsOfBuyersAndSellersOfServices
            // 
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfServices.Caption = "آمار فروشندگان و خریداران خدمات";
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfServices.Id = 280;
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfServices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmStatisticsOfBuyersAndSellersOfServices.ImageOptions.SvgImage")));
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfServices.Name = "barButtonItemFrmStatisticsOfBuyersAndSellersOfServices";
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfServices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem167_ItemClick);
            // 
            // barButtonItemFrmWhatsUpToday
            // 
            this.barButtonItemFrmWhatsUpToday.Caption = "امروز چه خبر؟";
            this.barButtonItemFrmWhatsUpToday.Id = 315;
            this.barButtonItemFrmWhatsUpToday.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmWhatsUpToday.ImageOptions.SvgImage")));
            this.barButtonItemFrmWhatsUpToday.Name = "barButtonItemFrmWhatsUpToday";
            this.barButtonItemFrmWhatsUpToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem193_ItemClick);
            // 
            // barButtonItemFrmBenefitAndLoss
            // 
            this.barButtonItemFrmBenefitAndLoss.Caption = "سود و زیان";
            this.barButtonItemFrmBenefitAndLoss.Id = 296;
            this.barButtonItemFrmBenefitAndLoss.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmBenefitAndLoss.ImageOptions.SvgImage")));
            this.barButtonItemFrmBenefitAndLoss.Name = "barButtonItemFrmBenefitAndLoss";
            this.barButtonItemFrmBenefitAndLoss.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem180_ItemClick);
            // 
            // barSubItem29
            // 
            this.barSubItem29.Caption = "حسابداری";
            this.barSubItem29.HideWhenEmpty = true;
            this.barSubItem29.Id = 293;
            this.barSubItem29.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem29.ImageOptions.SvgImage")));
            this.barSubItem29.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmAccountingBookReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmAccountingDocuments),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmTotalAccountTurnover),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmTotalAccountBalances),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmTotalLedgerAccountsTurnover),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmLedgerAccountsBalances)});
            this.barSubItem29.Name = "barSubItem29";
            // 
            // barButtonItemFrmAccountingBookReport
            // 
            this.barButtonItemFrmAccountingBookReport.Caption = "دفتر حساب";
            this.barButtonItemFrmAccountingBookReport.Id = 294;
            this.barButtonItemFrmAccountingBookReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmAccountingBookReport.ImageOptions.SvgImage")));
            this.barButtonItemFrmAccountingBookReport.Name = "barButtonItemFrmAccountingBookReport";
            this.barButtonItemFrmAccountingBookReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem178_ItemClick);
            // 
            // barButtonItemFrmAccountingDocuments
            // 
            this.barButtonItemFrmAccountingDocuments.Caption = "اسناد حسابداری";
            this.barButtonItemFrmAccountingDocuments.Id = 295;
            this.barButtonItemFrmAccountingDocuments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmAccountingDocuments.ImageOptions.SvgImage")));
            this.barButtonItemFrmAccountingDocuments.Name = "barButtonItemFrmAccountingDocuments";
            this.barButtonItemFrmAccountingDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem179_ItemClick);
            // 
            // barButtonItemFrmTotalAccountTurnover
            // 
            this.barButtonItemFrmTotalAccountTurnover.Caption = "گردش حساب‌های کل";
            this.barButtonItemFrmTotalAccountTurnover.Id = 297;
            this.barButtonItemFrmTotalAccountTurnover.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmTotalAccountTurnover.ImageOptions.SvgImage")));
            this.barButtonItemFrmTotalAccountTurnover.Name = "barButtonItemFrmTotalAccountTurnover";
            this.barButtonItemFrmTotalAccountTurnover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem181_ItemClick);
            // 
            // barButtonItemFrmTotalAccountBalances
            // 
            this.barButtonItemFrmTotalAccountBalances.Caption = "مانده حساب‌های کل";
            this.barButtonItemFrmTotalAccountBalances.Id = 298;
            this.barButtonItemFrmTotalAccountBalances.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmTotalAccountBalances.ImageOptions.SvgImage")));
            this.barButtonItemFrmTotalAccountBalances.Name = "barButtonItemFrmTotalAccountBalances";
            this.barButtonItemFrmTotalAccountBalances.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem182_ItemClick);
            // 
            // barButtonItemFrmTotalLedgerAccountsTurnover
            // 
            this.barButtonItemFrmTotalLedgerAccountsTurnover.Caption = "گردش حساب‌های معین";
            this.barButtonItemFrmTotalLedgerAccountsTurnover.Id = 299;
            this.barButtonItemFrmTotalLedgerAccountsTurnover.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmTotalLedgerAccountsTurnover.ImageOptions.SvgImage")));
            this.barButtonItemFrmTotalLedgerAccountsTurnover.Name = "barButtonItemFrmTotalLedgerAccountsTurnover";
            this.barButtonItemFrmTotalLedgerAccountsTurnover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem183_ItemClick);
            // 
            // barButtonItemFrmLedgerAccountsBalances
            // 
            this.barButtonItemFrmLedgerAccountsBalances.Caption = "مانده حساب‌های معین";
            this.barButtonItemFrmLedgerAccountsBalances.Id = 300;
            this.barButtonItemFrmLedgerAccountsBalances.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmLedgerAccountsBalances.ImageOptions.SvgImage")));
            this.barButtonItemFrmLedgerAccountsBalances.Name = "barButtonItemFrmLedgerAccountsBalances";
            this.barButtonItemFrmLedgerAccountsBalances.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem184_ItemClick);
            // 
            // barButtonItemFrmReceivedCheques
            // 
            this.barButtonItemFrmReceivedCheques.Caption = "چک‌های دریافتی";
            this.barButtonItemFrmReceivedCheques.Id = 287;
            this.barButtonItemFrmReceivedCheques.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmReceivedCheques.ImageOptions.SvgImage")));
            this.barButtonItemFrmReceivedCheques.Name = "barButtonItemFrmReceivedCheques";
            this.barButtonItemFrmReceivedCheques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem172_ItemClick);
            // 
            // barButtonItemFrmPaidCheques
            // 
            this.barButtonItemFrmPaidCheques.Caption = "چک‌های پرداختی";
            this.barButtonItemFrmPaidCheques.Id = 288;
            this.barButtonItemFrmPaidCheques.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmPaidCheques.ImageOptions.SvgImage")));
            this.barButtonItemFrmPaidCheques.Name = "barButtonItemFrmPaidCheques";
            this.barButtonItemFrmPaidCheques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem173_ItemClick);
            // 
            // barSubItem28
            // 
            this.barSubItem28.Caption = "چک‌ها";
            this.barSubItem28.HideWhenEmpty = true;
            this.barSubItem28.Id = 286;
            this.barSubItem28.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem28.ImageOptions.SvgImage")));
            this.barSubItem28.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonChequePayAlarm),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonChequeRecAlarm)});
            this.barSubItem28.Name = "barSubItem28";
            // 
            // barButtonChequePayAlarm
            // 
            this.barButtonChequePayAlarm.Caption = "هشدار چک‌های پرداختی";
            this.barButtonChequePayAlarm.Id = 289;
            this.barButtonChequePayAlarm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonChequePayAlarm.ImageOptions.SvgImage")));
            this.barButtonChequePayAlarm.Name = "barButtonChequePayAlarm";
            this.barButtonChequePayAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem174_ItemClick);
            // 
            // barButtonChequeRecAlarm
            // 
            this.barButtonChequeRecAlarm.Caption = "هشدار چک‌های دریافتی";
            this.barButtonChequeRecAlarm.Id = 290;
            this.barButtonChequeRecAlarm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonChequeRecAlarm.ImageOptions.SvgImage")));
            this.barButtonChequeRecAlarm.Name = "barButtonChequeRecAlarm";
            this.barButtonChequeRecAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem175_ItemClick);
            // 
            // barButtonItemPosReport
            // 
            this.barButtonItemPosReport.Caption = "پوزها";
            this.barButtonItemPosReport.Id = 400;
            this.barButtonItemPosReport.ImageOptions.SvgImage = (Melrefen.Properties.Resources.point_of_service_svgrepo_com);
            this.barButtonItemPosReport.Name = "barButtonItemPosReport";
            this.barButtonItemPosReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPosReport_ItemClick);
            // 
            // barButtonItemFrmFinanceDocuments
            // 
            this.barButtonItemFrmFinanceDocuments.Caption = "جمع روزانه و ماهانه مبالغ اسناد امور مالی";
            this.barButtonItemFrmFinanceDocuments.Id = 291;
            this.barButtonItemFrmFinanceDocuments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmFinanceDocuments.ImageOptions.SvgImage")));
            this.barButtonItemFrmFinanceDocuments.Name = "barButtonItemFrmFinanceDocuments";
            this.barButtonItemFrmFinanceDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem176_ItemClick);
            // 
            // barButtonItemFrmAllFinanceDocuments
            // 
            this.barButtonItemFrmAllFinanceDocuments.Caption = "ریز اسناد امور مالی";
            this.barButtonItemFrmAllFinanceDocuments.Id = 396;
            this.barButtonItemFrmAllFinanceDocuments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmAllFinanceDocuments.ImageOptions.SvgImage")));
            this.barButtonItemFrmAllFinanceDocuments.Name = "barButtonItemFrmAllFinanceDocuments";
            this.barButtonItemFrmAllFinanceDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemFrmAllFinanceDocuments_ItemClick);
            // 
            // barButtonItemFrmLiquidityStatus
            // 
            this.barButtonItemFrmLiquidityStatus.Caption = "وضعیت نقدینگی";
            this.barButtonItemFrmLiquidityStatus.Id = 292;
            this.barButtonItemFrmLiquidityStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmLiquidityStatus.ImageOptions.SvgImage")));
            this.barButtonItemFrmLiquidityStatus.Name = "barButtonItemFrmLiquidityStatus";
            this.barButtonItemFrmLiquidityStatus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemFrmLiquidityStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem177_ItemClick);
            // 
            // barButtonItemDayBookAccumulative
            // 
            this.barButtonItemDayBookAccumulative.Caption = "دفتر روزنامه تجمیعی";
            this.barButtonItemDayBookAccumulative.Id = 395;
            this.barButtonItemDayBookAccumulative.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDayBookAccumulative.ImageOptions.SvgImage")));
            this.barButtonItemDayBookAccumulative.Name = "barButtonItemDayBookAccumulative";
            this.barButtonItemDayBookAccumulative.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDayBookAccumulative_ItemClick);
            // 
            // barButtonItemDayBook
            // 
            this.barButtonItemDayBook.Caption = "دفتر روزنامه ریز آرتیکل";
            this.barButtonItemDayBook.Id = 394;
            this.barButtonItemDayBook.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDayBook.ImageOptions.SvgImage")));
            this.barButtonItemDayBook.Name = "barButtonItemDayBook";
            this.barButtonItemDayBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDayBook_ItemClick);
            // 
            // barButtonItemFrmGoodQuantity
            // 
            this.barButtonItemFrmGoodQuantity.Caption = "موجودی کالاها";
            this.barButtonItemFrmGoodQuantity.Id = 283;
            this.barButtonItemFrmGoodQuantity.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmGoodQuantity.ImageOptions.SvgImage")));
            this.barButtonItemFrmGoodQuantity.Name = "barButtonItemFrmGoodQuantity";
            this.barButtonItemFrmGoodQuantity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem169_ItemClick);
            // 
            // barButtonItemFrmGoodStockRialValue
            // 
            this.barButtonItemFrmGoodStockRialValue.Caption = "ارزش ریالی موجودی کالاها";
            this.barButtonItemFrmGoodStockRialValue.Id = 284;
            this.barButtonItemFrmGoodStockRialValue.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmGoodStockRialValue.ImageOptions.SvgImage")));
            this.barButtonItemFrmGoodStockRialValue.Name = "barButtonItemFrmGoodStockRialValue";
            this.barButtonItemFrmGoodStockRialValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem170_ItemClick);
            // 
            // barSubItem27
            // 
            this.barSubItem27.Caption = "انبار";
            this.barSubItem27.HideWhenEmpty = true;
            this.barSubItem27.Id = 281;
            this.barSubItem27.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem27.ImageOptions.SvgImage")));
            this.barSubItem27.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmGoodsOrderPoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFrmGoodCardex),
            });
            this.barSubItem27.Name = "barSubItem27";
            // 
            // barButtonItemFrmGoodsOrderPoint
            // 
            this.barButtonItemFrmGoodsOrderPoint.Caption = "لیست کالاهای به نقطه سفارش خرید رسیده";
            this.barButtonItemFrmGoodsOrderPoint.Id = 285;
            this.barButtonItemFrmGoodsOrderPoint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmGoodsOrderPoint.ImageOptions.SvgImage")));
            this.barButtonItemFrmGoodsOrderPoint.Name = "barButtonItemFrmGoodsOrderPoint";
            this.barButtonItemFrmGoodsOrderPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem171_ItemClick);
            // 
            // barButtonItemFrmGoodCardex
            // 
            this.barButtonItemFrmGoodCardex.Caption = "کاردکس کالا";
            this.barButtonItemFrmGoodCardex.Id = 282;
            this.barButtonItemFrmGoodCardex.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmGoodCardex.ImageOptions.SvgImage")));
            this.barButtonItemFrmGoodCardex.Name = "barButtonItemFrmGoodCardex";
            this.barButtonItemFrmGoodCardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem168_ItemClick);
            // 
            // barButtonItemFrmGoodsFile
            // 
            this.barButtonItemFrmGoodsFile.Caption = "پرونده کالا";
            this.barButtonItemFrmGoodsFile.Id = 276;
            this.barButtonItemFrmGoodsFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmGoodsFile.ImageOptions.SvgImage")));
            this.barButtonItemFrmGoodsFile.Name = "barButtonItemFrmGoodsFile";
            this.barButtonItemFrmGoodsFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem163_ItemClick);
            // 
            // barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods
            // 
            this.barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods.Caption = "آمار خرید و فروش یک کالا";
            this.barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods.Id = 277;
            this.barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods.ImageOptions.SvgImage")));
            this.barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods.Name = "barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods";
            this.barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem164_ItemClick);
            // 
            // barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods
            // 
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods.Caption = "آمار فروشندگان و خریدارن یک کالا ";
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods.Id = 278;
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods.ImageOptions.SvgImage")));
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods.Name = "barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods";
            this.barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem165_ItemClick);
            // 
            // barButtonFrmBranchesManagment
            // 
            this.barButtonFrmBranchesManagment.Caption = "مدیریت شعب";
            this.barButtonFrmBranchesManagment.Id = 345;
            this.barButtonFrmBranchesManagment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonFrmBranchesManagment.ImageOptions.SvgImage")));
            this.barButtonFrmBranchesManagment.Name = "barButtonFrmBranchesManagment";
            this.barButtonFrmBranchesManagment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonFrmBranchesManagment_ItemClick);
            // 
            // barButtonSystems
            // 
            this.barButtonSystems.Caption = "سیستم‌ها";
            this.barButtonSystems.Id = 363;
            this.barButtonSystems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonSystems.ImageOptions.SvgImage")));
            this.barButtonSystems.Name = "barButtonSystems";
            this.barButtonSystems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonSystems_ItemClick);
            // 
            // barButtonFinancialYear
            // 
            this.barButtonFinancialYear.Caption = "سال مالی";
            this.barButtonFinancialYear.Id = 391;
            this.barButtonFinancialYear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonFinancialYear.ImageOptions.SvgImage")));
            this.barButtonFinancialYear.Name = "barButtonFinancialYear";
            this.barButtonFinancialYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonFinancialYear_ItemClick);
            // 
            // barButtonUserInfo
            // 
            this.barButtonUserInfo.Caption = "کاربر";
            this.barButtonUserInfo.Id = 346;
            this.barButtonUserInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonUserInfo.ImageOptions.SvgImage")));
            this.barButtonUserInfo.Name = "barButtonUserInfo";
            this.barButtonUserInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonUserInfo_ItemClick);
            // 
            // barButtonFrmRoles
            // 
            this.barButtonFrmRoles.Caption = "نقش";
            this.barButtonFrmRoles.Id = 347;
            this.barButtonFrmRoles.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonFrmRoles.ImageOptions.SvgImage")));
            this.barButtonFrmRoles.Name = "barButtonFrmRoles";
            this.barButtonFrmRoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonFrmRoles_ItemClick);
            // 
            // barButtonFrmPublicSetting
            // 
            this.barButtonFrmPublicSetting.Caption = "تنظیمات عمومی";
            this.barButtonFrmPublicSetting.Id = 348;
            this.barButtonFrmPublicSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonFrmPublicSetting.ImageOptions.SvgImage")));
            this.barButtonFrmPublicSetting.Name = "barButtonFrmPublicSetting";
            this.barButtonFrmPublicSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonFrmPublicSetting_ItemClick);
            // 
            // barButtonFrmUserSetting
            // 
            this.barButtonFrmUserSetting.Caption = "تنظیمات کاربر";
            this.barButtonFrmUserSetting.Id = 351;
            this.barButtonFrmUserSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonFrmUserSetting.ImageOptions.SvgImage")));
            this.barButtonFrmUserSetting.Name = "barButtonFrmUserSetting";
            this.barButtonFrmUserSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonFrmUserSetting_ItemClick);
            // 
            // barButtonFrmSettingModemGSM
            // 
            this.barButtonFrmSettingModemGSM.Caption = "تنظیمات ارسال پیامک";
            this.barButtonFrmSettingModemGSM.Id = 352;
            this.barButtonFrmSettingModemGSM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonFrmSettingModemGSM.ImageOptions.SvgImage")));
            this.barButtonFrmSettingModemGSM.Name = "barButtonFrmSettingModemGSM";
            this.barButtonFrmSettingModemGSM.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonFrmSettingModemGSM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonFrmSettingModemGSM_ItemClick);
            // 
            // barButtonFrmEditFormatReporting
            // 
            this.barButtonFrmEditFormatReporting.Caption = "تنظیمات قالب گزارشات";
            this.barButtonFrmEditFormatReporting.Id = 353;
            this.barButtonFrmEditFormatReporting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonFrmEditFormatReporting.ImageOptions.SvgImage")));
        }
        #endregion
    }
}
