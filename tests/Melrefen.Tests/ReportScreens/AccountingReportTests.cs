/*
 * Checks the accounting report screens against vouchers that saving invoices, receipts and cashier
 * settlements posts. Most tests build a fresh Trade (one purchase and two sales) and drive a
 * screen through ReportScreen. Reports that are keyed to the new people, or whose rows can be
 * found by a document number, are read once after the data exists. Reports that total every
 * voucher of a day or month are read before and after, so rows left by other tests cancel out.
 * Each test opens a session in the constructor before it touches any screen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BLL;
using DBAL;
using Melrefen.Forms.Report;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Models;
using Xunit;

namespace Melrefen.Tests.ReportScreens
{
    /// <summary>
    /// The accounting reports (گزارشات حسابداری) over the vouchers that saved invoices and documents
    /// post. Reports that total every voucher of the day are read before and after the rows are made.
    /// </summary>
    public class AccountingReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the session is opened before every test
        /// method.
        /// </summary>
        public AccountingReportTests()
        {
            Program.OpenSession();
        }

        private static DocDModel Account(List<DocDModel> rows, string name)
        {
            // When a report has no row for the account yet, this returns a blank model, so a
            // before-read gives default values instead of null. SingleOrDefault still throws if
            // two rows share the name.
            return rows.SingleOrDefault(x => x.AccountName == name) ?? new DocDModel();
        }

        [Fact]
        public void DayBook_ListsThePurchaseVoucherLinesWithTheirDebitAndCredit()
        {
            Trade trade = Trade.New();
            var rows = ReportScreen.Rows<DocDModel>(new FrmDayBook());
            // The purchase debits the purchase total account by the invoice's payable price. The
            // credit side of that amount must appear on the persons account in the next assertion.
            Assert.Contains(rows, x => x.TotalAccount == "خرید" && x.AccountLedgerType == "بدون حساب معین" && x.BedPrice == trade.Purchase.PayablePrice);
            Assert.Contains(rows, x => x.TotalAccount == "اشخاص" && x.BesPrice == trade.Purchase.PayablePrice);
        }

        [Fact]
        public void DayBook_ToolbarPrintWithNoPrinter_WritesTheGridsRowsToThePrintFolder()
        {
            Trade trade = Trade.New();
            // A fresh GUID folder keeps this run's print file apart from any other run, so the
            // single file read back below is this one.
            string folder = Path.Combine(Path.GetTempPath(), "melrefen-" + Guid.NewGuid());
            // With this variable set and no printer present, the toolbar's print writes the grid
            // to a file in this folder.
            Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", folder);
            try
            {
                // Name and Text are set here the way the main window sets them when it opens the
                // screen.
                using (var screen = new FrmDayBook() { Name = "FrmDayBook", Text = "دفتر روزنامه ریز آرتیکل" })
                {
                    // The screen is driven with Go rather than Rows, because it must stay open for
                    // the menu click that follows.
                    var rows = ReportScreen.Go<DocDModel>(screen);
                    var menu = Dialogs.Field<UserControlTopMenu>(screen, "userControlTopMenu1");
                    // This calls the top menu's private print handler with a null sender and null
                    // args, as a click on the toolbar button would.
                    menu.GetType().GetMethod("BarButtonItem1_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { null, null });
                    string[] lines = File.ReadAllLines(Directory.GetFiles(folder).Single());
                    // The file holds one line more than the grid has rows.
                    Assert.Equal(rows.Count + 1, lines.Length);
                    // Cells are tab-separated and amounts use N0 grouping. For example, 7,456,000
                    // appears as "7,456,000" under the current culture.
                    Assert.Contains(lines, x => x.Contains("\tخرید\t") && x.Contains("\t" + trade.Purchase.PayablePrice.Value.ToString("N0") + "\t"));
                }
            }
            finally
            {
                // The variable is cleared before the folder is deleted, so later tests in the
                // process print normally again.
                Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", null);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DayBookAccumulative_Monthly_AddsBothSalesToTheMonthsSaleAccount()
        {
            // This sums the credit side of every sale-account row in the monthly accumulative day
            // book, for all vouchers of the month.
            Func<decimal> sales = () => ReportScreen.Rows<DocDModel>(new FrmDayBookAccumulative(), s => ReportScreen.Option(s, (int)DateSearchTypes.Monthly))
                .Where(x => x.TotalAccount == "فروش").Sum(x => x.BesPrice);
            // The total is taken before the Trade exists, so only the growth caused by it is
            // asserted.
            decimal before = sales();
            Trade trade = Trade.New();
            Assert.Equal(before + trade.Sales, sales());
        }

        [Fact]
        public void TotalAccountTurnoverAndBalances_GrowByTheSalesAndThePurchase()
        {
            // Both account figures are read before the Trade, because these reports total all
            // vouchers, not just this trade's.
            var turnover = Account(ReportScreen.Rows<DocDModel>(new FrmTotalAccountTurnover()), "فروش").BesTurnover;
            var balance = Account(ReportScreen.Rows<DocDModel>(new FrmTotalAccountBalances()), "خرید").BedPrice;
            Trade trade = Trade.New();
            Assert.Equal(turnover + trade.Sales, Account(ReportScreen.Rows<DocDModel>(new FrmTotalAccountTurnover()), "فروش").BesTurnover);
            Assert.Equal(balance + trade.Purchase.PayablePrice, Account(ReportScreen.Rows<DocDModel>(new FrmTotalAccountBalances()), "خرید").BedPrice);
        }

        [Fact]
        public void TrialBalance_GrowsTheSaleAccountsCreditBalanceByTheSales()
        {
            var before = Account(ReportScreen.Rows<DocDModel>(new FrmTrialBalance()), "فروش");
            Trade trade = Trade.New();
            var after = Account(ReportScreen.Rows<DocDModel>(new FrmTrialBalance()), "فروش");
            // Sales is Sale1's payable price plus Sale2's, so both the credit turnover and the
            // credit balance grow by the two sales together.
            Assert.Equal(before.BesTurnover + trade.Sales, after.BesTurnover);
            Assert.Equal(before.BesPrice + trade.Sales, after.BesPrice);
        }

        [Fact]
        public void LedgerAccounts_TurnoverAndBalanceOfPersons_ShowTheCustomerInDebitAndTheSupplierInCredit()
        {
            Trade trade = Trade.New();
            // Option 1 lists the persons' ledger accounts. Rows are matched by the person's
            // RowCode, and the people are new, so the figures equal this trade alone with no
            // before-read needed.
            var turnover = ReportScreen.Rows<DocDModel>(new FrmTotalLedgerAccountsTurnover(), s => ReportScreen.Option(s, 1));
            Assert.Equal(trade.Sales, turnover.Single(x => x.AccountCode == trade.Customer.RowCode).BedTurnover);
            var balances = ReportScreen.Rows<DocDModel>(new FrmLedgerAccountsBalances(), s => ReportScreen.Option(s, 1));
            Assert.Equal(trade.Sales, balances.Single(x => x.AccountCode == trade.Customer.RowCode).BedPrice);
            Assert.Equal(trade.Purchase.PayablePrice, balances.Single(x => x.AccountCode == trade.Supplier.RowCode).BesPrice);
        }

        [Fact]
        public void BenefitAndLoss_GrowsNetSalesByTheSalesAndTheCostByThePurchasePriceOfTheGoodsSold()
        {
            var before = ReportScreen.Rows<DocDModel>(new FrmBenefitAndLoss());
            Trade trade = Trade.New();
            var after = ReportScreen.Rows<DocDModel>(new FrmBenefitAndLoss());
            Assert.Equal(before[0].Price + trade.Sales, after[0].Price);
            // Row 0 is net sales and row 1 is cost. Five units are sold (3 + 2) at purchase price
            // Price, so cost grows by 5 × Price; at Price 745,600 that is 3,728,000.
            Assert.Equal(before[1].Price + 5 * trade.Price, after[1].Price);
        }

        [Fact]
        public void AccountingBook_OfTheCustomer_RunsTheBalanceOverBothSales_AndWithoutAnAccountShowsNothing()
        {
            Trade trade = Trade.New();
            // Option 1 selects person accounts and Pick sets the customer as the chosen account.
            var rows = ReportScreen.Rows<DocDModel>(new FrmAccountingBookReport(), s => { ReportScreen.Option(s, 1); ReportScreen.Pick(s, trade.Customer.RowID); });
            // The running balance starts at 0 on the first row, then reaches Sale1's payable
            // price, then the total of both sales.
            Assert.Equal(new[] { 0, trade.Sale1.PayablePrice.Value, trade.Sales }, rows.Select(x => x.AccountBalance));
            Assert.Equal("بدهکار", rows.Last().RemainingType);
            // With no account picked, the screen leaves its Rows unset, and Go returns null.
            Assert.Null(ReportScreen.Rows<DocDModel>(new FrmAccountingBookReport()));
        }

        [Fact]
        public void AccountingDocuments_ListTheSaleVoucher_AndItsLinesUnderIt()
        {
            Trade trade = Trade.New();
            using (var screen = new FrmAccountingDocuments())
            {
                var rows = ReportScreen.Go<DocHModel>(screen);
                // The sale's voucher header is located by its description, which contains Sale1's
                // DocNo.
                int index = rows.FindIndex(x => x.DocDescription.Contains(trade.Sale1.DocNo.ToString()));
                // Focusing that header fills the detail grid with the voucher's lines.
                var lines = ReportScreen.Details<DocDModel>(screen, index);
                Assert.Equal(trade.Sale1.PayablePrice, lines.Single(x => x.AccountCode == trade.Customer.RowCode).BedPrice);
                Assert.Equal(trade.Sale1.PayablePrice, lines.Single(x => x.TotalAccount == "فروش").BesPrice);
            }
        }

        [Fact]
        public void AccountingDocuments_LinesOfAVoucherWithALineWithoutAnAccountType_AreNotShownCutShort()
        {
            int voucherId;
            // The voucher is dated a year back, away from today's date, which other tests read
            // before and after.
            DateTime lastYear = DateTime.Today.AddYears(-1);
            using (var unitOfWork = new UnitOfWork())
            {
                var voucher = new DocH { Fix_DocHType_ID = 14, FinancialYear_ID = BllRows.FinancialYear, Branch_ID = BllRows.Branch, FDate = Tools.ToShamsi(lastYear), MDate = lastYear, RowDesc = "سند آزمون" };
                voucher.DocD.Add(new DocD { Fix_Acc1_ID = 3, Fix_Acc2Type_ID = 1, Acc2RowID = BllRows.NewPerson(unitOfWork).RowID, BedPrice = 500, Branch_ID = BllRows.Branch });
                // This second line balances the 500 debit but carries no account type, unlike the
                // first line.
                voucher.DocD.Add(new DocD { Fix_Acc1_ID = 3, BesPrice = 500, Branch_ID = BllRows.Branch });
                Assert.Equal(DBChangesEnum.Success, new DocHBLL(unitOfWork).InsertDocH(voucher));
                // RowID is read after InsertDocH, once the insert has filled it in.
                voucherId = voucher.RowID;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // A fresh unit of work reads the voucher back. The detail query must throw rather
                // than return a list that leaves out the line with no account type.
                Assert.ThrowsAny<Exception>(() => new DocDBLL(unitOfWork).GetAccountingDocumentsDetails(voucherId));
            }
        }

        [Fact]
        public void FinanceDocuments_CountAndListACombinedReceipt()
        {
            // Option 38 is the same type as the receipt inserted below. Today's row, or a blank
            // model when none exists yet, gives the count and total to compare.
            Func<SimpleDocModel> today = () => ReportScreen.Rows<SimpleDocModel>(new FrmFinanceDocuments(), s => ReportScreen.Option(s, 38))
                .SingleOrDefault(x => x.FDate == Tools.ToShamsi(DateTime.Now)) ?? new SimpleDocModel();
            var before = today();
            Person person;
            using (var unitOfWork = new UnitOfWork())
            {
                person = BllRows.NewPerson(unitOfWork);
                var doc = new SimpleDoc { Branch_ID = BllRows.Branch, Fix_SimpleDocType_ID = 38, FinancialYear_ID = BllRows.FinancialYear, Fix_RecordStatusType_ID = 1, DocNo = BllRows.NewNumber(),
                    DocPrice = 70000, FDate = Tools.ToShamsi(DateTime.Now), MDate = DateTime.Now, AccID_Creditor = person.RowID, InsertedBy = BllRows.Admin };
                // The whole 70,000 is paid in cash into BllRows.Coffer (Type 1), with no bank,
                // cheque or extra amount.
                Assert.Equal(DBChangesEnum.Success, new SimpleDocBLL(unitOfWork).InsertCombinedReceivedSimpleDoc(doc, new List<CashPaymentModel> { new CashPaymentModel { RowID = BllRows.Coffer, Price = 70000, Type = 1 } },
                    new List<SimpleDocBankAccountModel>(), new List<ChequeRecHModel>(), 0));
            }
            var after = today();
            Assert.Equal(before.DocumentsCount + 1, after.DocumentsCount);
            Assert.Equal(before.DocPrice + 70000, after.DocPrice);
            // The all-documents list names the new person as creditor for the 70,000.
            Assert.Contains(ReportScreen.Rows<SimpleDocsDetails>(new FrmAllFinanceDocuments()), x => x.Creditor == person.RowName && x.DocPrice == 70000);
        }

        [Fact]
        public void DeficitAndAddition_ShowsACashiersShortageAtTheSettlement_AndItsLines()
        {
            UserInfo cashier;
            Treasury treasury;
            using (var unitOfWork = new UnitOfWork())
            {
                cashier = BllRows.NewUser(unitOfWork);
                treasury = BllRows.NewTreasury(unitOfWork);
            }
            // The new cashier is given form access in the test branch and year before selling and
            // closing the coffer under their id.
            new AccessBLL().AccessUserForm(cashier.RowID, BllRows.Branch, BllRows.FinancialYear);
            using (var unitOfWork = new UnitOfWork())
            {
                // The cashier's sale of 4 units at 175 comes to 700, which is the amount due at
                // settlement.
                var sale = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 700, 700, cashier.RowID);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<GoodModel> { BllRows.Line(BllRows.NewGood(unitOfWork, 100, 175), 4, 175) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                Assert.Equal(DBChangesEnum.Success, new CloseCofferBLL(unitOfWork).CloseCoffer(cashier.RowID, BllRows.Branch, BllRows.FinancialYear));
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var closings = new CofferSettlementBLL(unitOfWork).GetCofferSettlements(DateTime.Now).Where(x => x.UserID == cashier.RowID).ToList();
                // Each of the cashier's closings is settled with 650 in cash and no documents,
                // discount or card payments. That leaves 700 − 650 = 50 short.
                closings.ForEach(x => { x.CashReceived = 650; x.DocumentPrice = 0; x.DiscountPrice = 0; x.CofferSettlementPos = new List<CofferSettlementPosModel>(); });
                var settlement = new CofferSettlementHModel { DocNo = BllRows.NewNumber(), BranchID = BllRows.Branch, FinancialYearID = BllRows.FinancialYear, TreasuryID = treasury.RowID, InsertedBy = BllRows.Admin,
                    DocFDate = Tools.ToShamsi(DateTime.Now), DocMDate = DateTime.Now, MDateInsert = DateTime.Now, CofferSettlementD = closings };
                Assert.Equal(DBChangesEnum.Success, new CofferSettlementBLL(unitOfWork).InsertCofferSettlement(settlement, BllRows.Admin));
            }
            using (var screen = new FrmDeficitAndAddition())
            {
                var rows = ReportScreen.Go<CofferSettlementDModel>(screen);
                int index = rows.FindIndex(x => x.UserID == cashier.RowID);
                Assert.Equal(50, rows[index].Deficit);
                // The shortage also posts a voucher line that debits the 50.
                Assert.Contains(ReportScreen.Details<DocDModel>(screen, index), x => x.BedPrice == 50);
            }
        }
    }
}
