/*
 * Exercises CloseCofferBLL.CloseCoffer, each time for a newly made cashier. Sales (and a return)
 * are written through WhDocHBLL, the coffer is closed for the cashier's branch and year, and the
 * closing header is read back. The first test runs AccessUserForm for the user before selling, so
 * the user starts with a closing to count from. The year test skips that call to cover a cashier
 * with no closing yet. The card test also settles the sale with a card reader through DocDBLL
 * before closing.
 */
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using Xunit;

namespace Melrefen.Tests.BLL
{
    /// <summary>
    /// Closing the coffer at the end of a cashier's shift (the restaurant sale screen): the cash
    /// sales since the last closing less the cash sale returns.
    /// </summary>
    public class CofferTests
    {
        [Fact]
        public void CloseCoffer_AfterACashSaleAndAReturn_RecordsTheNetCash()
        {
            short userId;
            using (var unitOfWork = new UnitOfWork())
            {
                userId = BllRows.NewUser(unitOfWork).RowID;
            }
            // The start gives a new cashier the first closing, from which the next one counts.
            new AccessBLL().AccessUserForm(userId, BllRows.Branch, BllRows.FinancialYear);

            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                var person = BllRows.NewPerson(unitOfWork);
                var whDocHBLL = new WhDocHBLL(unitOfWork);
                // Payable 1000 with 700 settled: the closing's cash sale is expected to be the
                // settled 700, not the invoice total.
                var sale = BllRows.NewInvoice(21, person.RowID, 1000, 700, userId);
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(sale, new List<Models.GoodModel> { BllRows.Line(good, 4, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                // The return is written as type 2 with DocHType.PurchaseReturn, and its settled
                // 250 is expected as the closing's CashReturnSale.
                var saleReturn = BllRows.NewInvoice(2, person.RowID, 250, 250, userId);
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(saleReturn, new List<Models.GoodModel> { BllRows.Line(good, 1, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.PurchaseReturn));

                // The closing runs in the same unit of work that saved both invoices.
                Assert.Equal(DBChangesEnum.Success, new CloseCofferBLL(unitOfWork).CloseCoffer(userId, BllRows.Branch, BllRows.FinancialYear));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                // Filtering on Settled == false picks out the closing made here among this
                // cashier's rows; Single requires exactly one such row.
                var closing = unitOfWork.CloseCofferHRepository.Get(x => x.UserID == userId && x.Settled == false).Single();
                Assert.Equal(700, closing.CashSale);
                Assert.Equal(250, closing.CashReturnSale);
                // The net cash is 700 − 250 = 450.
                Assert.Equal(450, closing.TotalCashSale);
                Assert.Equal(BllRows.Coffer, closing.Coffer_ID);
            }
        }

        /// <summary>
        /// A card sale of a cashier whose card reader settles into the bank account is closed with
        /// the terminal's amount as the card sale.
        /// </summary>
        [Fact]
        public void CloseCoffer_AfterACardSale_RecordsTheTerminalAmountAsTheCardSale()
        {
            short userId;
            using (var unitOfWork = new UnitOfWork())
            {
                userId = BllRows.NewUser(unitOfWork).RowID;
                // The flag is changed on the entity the repository returns, with no save of its
                // own; the saves later in this unit of work are relied on to write it.
                unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(userId).CardReaderAutoSettlement = true;
                // Settle price 0, so none of the 600 is cash and all of it is left for the card.
                var sale = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 600, 0, userId);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<Models.GoodModel> { BllRows.Line(BllRows.NewGood(unitOfWork, 100, 300), 2, 300) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                var card = new WhDocHBankAccount { WhDocH_ID = sale.RowID, BankAccount_ID = BllRows.BankAccount, POS_ID = BllRows.Pos, SettlePrice = 600, Branch_ID = BllRows.Branch };
                // Adds the settlement lines to the sale's voucher, which is found by the invoice
                // row id and the Sale type. The payments are one card payment of 600 and an empty
                // list of cash payments.
                new DocDBLL(unitOfWork).InsertDocDForSettlement(sale.RowID, unitOfWork.DocHRepository.GetDocHByRelateRowID(sale.RowID, (byte)DocHType.Sale).RowID, (byte)DocHType.Sale, false, userId, BllRows.Branch, 1, new List<WhDocHBankAccount> { card }, new List<WhDocHCashPayment>());
                unitOfWork.Save();
            }

            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal(DBChangesEnum.Success, new CloseCofferBLL(unitOfWork).CloseCoffer(userId, BllRows.Branch, BllRows.FinancialYear));
                // There is no Settled filter here: AccessUserForm was never run for this user, so
                // the closing made here is expected to be its only row.
                var closing = unitOfWork.CloseCofferHRepository.Get(x => x.UserID == userId).Single();
                // The closing's single detail row carries the terminal's 600, and the header's
                // card sale equals it.
                Assert.Equal(600, closing.CloseCofferD.Single().Price);
                Assert.Equal(600, closing.CardReaderSale);
            }
        }

        /// <summary>
        /// A cashier with no closing yet in the financial year (a new year) closes the year's cash.
        /// </summary>
        [Fact]
        public void CloseCoffer_FirstOfTheYear_RecordsTheCashSale()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // The whole test runs in one unit of work, and AccessUserForm is never called, so
                // the user has no earlier closing in the year.
                short userId = BllRows.NewUser(unitOfWork).RowID;
                var sale = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 600, 600, userId);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<Models.GoodModel> { BllRows.Line(BllRows.NewGood(unitOfWork, 100, 300), 2, 300) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));

                Assert.Equal(DBChangesEnum.Success, new CloseCofferBLL(unitOfWork).CloseCoffer(userId, BllRows.Branch, BllRows.FinancialYear));
                // The whole 600 was settled in cash and there is no return, so the total cash sale
                // is 600.
                Assert.Equal(600, unitOfWork.CloseCofferHRepository.Get(x => x.UserID == userId).Single().TotalCashSale);
            }
        }
    }
}
