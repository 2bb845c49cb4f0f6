/*
 * Checks the person, invoice, profit, chart, tax and goods/service statistics screens against the
 * trade of one purchase and two sales that Trade.New saves. Reports keyed to the new customer,
 * good, service or document numbers are read once, after the trade. Reports that total all
 * invoices of a type, a day, a week or a month are read before and after, and asserted to grow by
 * the two sales. Option 21 selects sale invoices and option 1 purchases, matching the invoice
 * types that Trade uses.
 */
using System;
using System.Globalization;
using System.Linq;
using BLL;
using DBAL;
using Melrefen.Forms.Report;
using Melrefen.Tests.BLL;
using Models;
using Xunit;

namespace Melrefen.Tests.ReportScreens
{
    /// <summary>
    /// The person, invoice, service and goods statistics reports (گزارشات مالی و خرید و فروش) over a
    /// purchase and two sales (Trade).
    /// </summary>
    public class SaleReportTests
    {
        public SaleReportTests()
        {
            // Runs before every test, on each new instance xUnit creates.
            Program.OpenSession();
        }

        [Fact]
        public void DebtorsAndCreditors_ListTheCustomerInDebitAndTheSupplierInCredit_AndAPersonWithoutBalanceInNeither()
        {
            Trade trade = Trade.New();
            var debtors = ReportScreen.Rows<PersonAccountView>(new FrmDebtorsList());
            var creditors = ReportScreen.Rows<PersonAccountView>(new FrmCreditorsList());
            // Debtor remainders are positive and creditor remainders negative, so the supplier
            // shows the purchase's payable price with its sign flipped.
            Assert.Equal(trade.Sales, debtors.Single(x => x.PersonID == trade.Customer.RowID).Remainder);
            Assert.Equal(-trade.Purchase.PayablePrice, creditors.Single(x => x.PersonID == trade.Supplier.RowID).Remainder);
            Assert.DoesNotContain(creditors, x => x.PersonID == trade.Customer.RowID);
            int settled;
            using (var unitOfWork = new UnitOfWork())
                settled = BllRows.NewPerson(unitOfWork).RowID;
            // A person with no documents has no balance and stays off the list.
            Assert.DoesNotContain(ReportScreen.Rows<PersonAccountView>(new FrmCreditorsList()), x => x.PersonID == settled);
        }

        [Fact]
        public void PersonFactorsAndItems_ListTheCustomersTwoInvoicesAndTheirThreeLines()
        {
            Trade trade = Trade.New();
            var invoices = ReportScreen.Rows<WhDocHForGrid>(new FrmPersonFactors(), s => ReportScreen.Pick(s, trade.Customer.RowID));
            // Both lists are sorted, because the report's order is not part of the check.
            Assert.Equal(new[] { trade.Sale1.DocNo, trade.Sale2.DocNo }.OrderBy(x => x), invoices.Select(x => x.DocNo).OrderBy(x => x));
            var lines = ReportScreen.Rows<WhDocDReportModel>(new FrmPersonFactorItems(), s => ReportScreen.Pick(s, trade.Customer.RowID));
            // One line comes from Sale1, and two from Sale2 (the taxed good and the service).
            Assert.Equal(3, lines.Count);
            // The line totals add up to both sales' payable prices, which includes Sale2's tax.
            Assert.Equal(trade.Sales, lines.Sum(x => x.TotalPrice));
        }

        [Fact]
        public void FactorGeneralStatistics_AddTheTwoSalesToTheSaleCountAndTotal()
        {
            // This is the summary row for sale invoices, which counts invoices and totals their
            // prices over all data.
            Func<WhDocHForGrid> sales = () => ReportScreen.Rows<WhDocHForGrid>(new FrmFactorGeneralStatistics()).Single(x => x.WhDocHType == "فاکتور فروش");
            var before = sales();
            Trade trade = Trade.New();
            var after = sales();
            Assert.Equal(before.Count + 2, after.Count);
            Assert.Equal(before.TotalPrice + trade.Sales, after.TotalPrice);
        }

        [Fact]
        public void SalesFactorsProfit_IsTheSaleLessThePurchasePriceOfItsGoods_WithTheLinesProfitUnderIt()
        {
            Trade trade = Trade.New();
            using (var screen = new FrmSalesFactorsProfit())
            {
                var rows = ReportScreen.Go<SalesFactorProfit>(screen);
                int index = rows.FindIndex(x => x.ID == trade.Sale1.RowID);
                // Profit is 3 × (SalePrice − Price) = 3 × 50,000 = 150,000, whatever Price the run
                // drew.
                Assert.Equal(3 * (trade.SalePrice - trade.Price), rows[index].FactorProfitOnPurchasePrice);
                // Sale1 has one line, so its line profit equals the invoice's profit.
                Assert.Equal(3 * (trade.SalePrice - trade.Price), ReportScreen.Details<WhDocDModel>(screen, index).Single().ItemProfit);
            }
        }

        [Fact]
        public void YearlyChartAndDailySums_AddTheSalesToThisMonthAndToday()
        {
            var calendar = new PersianCalendar();
            // The chart takes the Persian calendar year as text, and has one row per month indexed
            // from zero, so this month is at month − 1.
            string year = calendar.GetYear(DateTime.Now).ToString();
            int month = calendar.GetMonth(DateTime.Now);
            Func<decimal?> chart = () => ReportScreen.Rows<WhDocHForGrid>(new FrmYearlyPurchaseAndSaleChart(), s => { ReportScreen.Option(s, 21); ReportScreen.Text(s, year); })[month - 1].TotalPrice;
            Func<decimal?> daily = () => ReportScreen.Rows<WhDocHForGrid>(new FrmSumDailyOrMonthlyFactorPrice(), s => ReportScreen.Option(s, 21, (int)DateSearchTypes.Daily))
                .SingleOrDefault(x => x.FDate == Tools.ToShamsi(DateTime.Now))?.PayablePrice ?? 0;
            decimal? chartBefore = chart(), dailyBefore = daily();
            Trade trade = Trade.New();
            Assert.Equal(chartBefore + trade.Sales, chart());
            Assert.Equal(dailyBefore + trade.Sales, daily());
        }

        [Fact]
        public void WeeklySums_AddTheSalesToThisWeek()
        {
            // The weekly listing must hold one row for the current week, whose payable total grows
            // by the sales.
            Func<decimal?> weekly = () => ReportScreen.Rows<WhDocHForGrid>(new FrmSumDailyOrMonthlyFactorPrice(), s => ReportScreen.Option(s, 21, (int)DateSearchTypes.Weekly)).Single().PayablePrice;
            decimal? weeklyBefore = weekly();
            Trade trade = Trade.New();
            Assert.Equal(weeklyBefore + trade.Sales, weekly());
        }

        [Fact]
        public void FactorItemsAndTax_ListTheSaleLines_AndOnlyTheTaxedSale()
        {
            Trade trade = Trade.New();
            // Option 21 lists sale lines. Sale1's single line carries the 3 units.
            var lines = ReportScreen.Rows<WhDocDReportModel>(new FrmFactorItemsReport(), s => ReportScreen.Option(s, 21)).Where(x => x.DocNo == trade.Sale1.DocNo).ToList();
            Assert.Equal(3, lines.Single().Quantity);
            var taxed = ReportScreen.Rows<WhDochView>(new FrmFactorTax(), s => ReportScreen.Option(s, 21));
            Assert.Equal(1000, taxed.Single(x => x.DocNo == trade.Sale2.DocNo).TaxPrice);
            // Sale1 carries no tax, so it stays out of the tax report.
            Assert.DoesNotContain(taxed, x => x.DocNo == trade.Sale1.DocNo);
        }

        [Fact]
        public void ComparisonOfItemsNumbers_GivesTheQuantityOfTheGoodInThePurchases()
        {
            Trade trade = Trade.New();
            // Option 1 counts purchased quantities, and only the ten units bought from the
            // supplier count.
            Assert.Equal(10, ReportScreen.Rows<WhDocDModel>(new FrmComparisonOfInvoiceItemsNumbers(), s => ReportScreen.Option(s, 1)).Single(x => x.ID == trade.Good.RowID).Quantity);
        }

        [Fact]
        public void CustomerAndCategorySales_OfTheGood_AreItsFiveSoldWithTheirLinesTotal()
        {
            Trade trade = Trade.New();
            // Five units are sold at SalePrice, plus the 1,000 tax on Sale2's good line. At
            // SalePrice 795,600 this is 3,979,000.
            decimal goodSales = 5 * trade.SalePrice + 1000;
            // The first picker is left at 0 and the second picks the good, so every customer of
            // that good is listed; only the new customer has bought it.
            var customer = ReportScreen.Rows<WhDocDModel>(new FrmCustomerBasedSalesStatistics(), s => ReportScreen.Pick(s, 0, trade.Good.RowID)).Single();
            Assert.Equal(trade.Customer.RowID, customer.PersonID);
            Assert.Equal(5, customer.ItemsCount);
            Assert.Equal(goodSales, customer.TotalPrice);
            var good = ReportScreen.Rows<GoodSaleByCategoryModel>(new FrmGoodSaleReportByCategory()).Single(x => x.ID == trade.Good.RowID);
            Assert.Equal(5, good.CalculatedOutputValue);
            // The good appears on both sale invoices.
            Assert.Equal(2, good.FactorsCount);
            Assert.Equal(goodSales, good.TotalPrice);
        }

        [Fact]
        public void ServiceStatistics_ListTheServiceSoldToTheCustomer()
        {
            Trade trade = Trade.New();
            // The service and the customer are both picked, and only Sale2 carries the service.
            var lines = ReportScreen.Rows<WhDocDModel>(new FrmServiceSalesStatistics(), s => { ReportScreen.Option(s, 21); ReportScreen.Pick(s, trade.Service.RowID, trade.Customer.RowID); });
            Assert.Equal(trade.Sale2.DocNo, lines.Single().DocNo);
            var buyers = ReportScreen.Rows<WhDocDModel>(new FrmStatisticsOfBuyersAndSellersOfServices(), s => { ReportScreen.Option(s, 21); ReportScreen.Pick(s, trade.Service.RowID); });
            Assert.Equal(1, buyers.Single(x => x.PersonID == trade.Customer.RowID).Quantity);
        }

        [Fact]
        public void GoodStatistics_ListItsSaleLines_AndItsSupplierWithTheQuantityBought()
        {
            Trade trade = Trade.New();
            var sales = ReportScreen.Rows<WhdocDview>(new FrmStatisticsOfPurchaseAndSaleOfGoods(), s => { ReportScreen.Option(s, 21); ReportScreen.Pick(s, trade.Good.RowID); });
            // Sale lines of the good carry 3 and 2 units, compared in ascending order.
            Assert.Equal(new[] { 2.0, 3.0 }, sales.Select(x => x.quantity).OrderBy(x => x));
            var sellers = ReportScreen.Rows<WhDocDModel>(new FrmStatisticsOfBuyersAndSellersOfGoods(), s => { ReportScreen.Option(s, 1); ReportScreen.Pick(s, trade.Good.RowID); });
            // Option 1 turns the screen to purchases, listing the supplier with the ten units
            // bought.
            Assert.Equal(10, sellers.Single(x => x.PersonCode == trade.Supplier.RowCode).CalculatedQuantity);
        }
    }
}
