/*
 * Builds a sale of 1000 that is settled 400 in cash and 600 into a bank account, then opens
 * FrmWhatsUpToday and reads the totals back from its cashier, sale-coffer and bank grids. All rows
 * are made in one UnitOfWork: a new user as cashier, a coffer and a bank account, the invoice, its
 * bank settlement row, and the voucher lines for that settlement. The form half then pumps Windows
 * messages so each tab's screen can load and fill its grid before the grids are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using DevExpress.XtraGrid;
using Melrefen.Tests.BLL;
using Models;
using Xunit;

namespace Melrefen.Tests.Financial
{
    /// <summary>
    /// Today's cashier, sale-coffer and bank statistics of FrmWhatsUpToday for a sale invoice
    /// settled partly in cash and partly into a bank account.
    /// </summary>
    public class StatisticsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the session is opened before every test in
        /// the class.
        /// </summary>
        public StatisticsTests()
        {
            Program.OpenSession();
        }

        /// <summary>
        /// Finds the single xtraTabControl1 anywhere under the form and looks one level inside each
        /// of its pages for a form of type T; Single throws when there is none or more than one.
        /// </summary>
        private static T Screen<T>(FrmWhatsUpToday frm) where T : Form
        {
            return frm.Controls.Find("xtraTabControl1", true).Single().Controls.Cast<Control>().SelectMany(x => x.Controls.OfType<T>()).Single();
        }

        [Fact]
        public void WhatsUpToday_ShowsTheSaleOfItsCashierCofferAndBankAccount()
        {
            short cashier;
            int cofferId, bankAccountId;
            // A fresh number as the bank code lets this account's row be picked out of the bank
            // grid among rows left by other runs.
            string bankCode = BllRows.NewNumber().ToString();
            using (var unitOfWork = new UnitOfWork())
            {
                cashier = BllRows.NewUser(unitOfWork).RowID;
                var coffer = new Coffer { Branch_ID = BllRows.Branch, RowName = "صندوق " + BllRows.NewNumber(), IsActive = true, Fix_PersonRemainderType_ID = 1, RemainderTot = 0 };
                unitOfWork.CofferRepository.Insert(coffer);
                var bankAccount = new BankAccount { Branch_ID = BllRows.Branch, RowCode = bankCode, RowName = "حساب آزمون", IsActive = true, Fix_PersonRemainderType_ID = 1, RemainderTot = 0 };
                unitOfWork.BankAccountRepository.Insert(bankAccount);
                // The invoice and the transfer below refer to these RowIDs, so they are copied out
                // only after this save succeeds.
                Assert.True(unitOfWork.Save());
                cofferId = coffer.RowID;
                bankAccountId = bankAccount.RowID;

                var good = BllRows.NewGood(unitOfWork, 100, 1000);
                // A total of 1000 with 400 received, by the new cashier; the bank row below
                // settles the other 600, so 400 + 600 covers the 1000.
                var invoice = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 1000, 400, cashier);
                invoice.Coffer_ID = cofferId;
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(invoice, new List<GoodModel> { BllRows.Line(good, 1, 1000) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                var transfer = new WhDocHBankAccount { WhDocH_ID = invoice.RowID, BankAccount_ID = bankAccountId, SettlePrice = 600, Branch_ID = BllRows.Branch };
                unitOfWork.WhDocHBankAccountRepository.Insert(transfer);
                Assert.True(unitOfWork.Save());
                // The sale's voucher is found by the invoice's RowID, and the transfer's
                // settlement lines are added to it with no cash payments; the bank grid's 600
                // comes from these.
                DocH voucher = unitOfWork.DocHRepository.GetDocHByRelateRowID(invoice.RowID, (byte)DocHType.Sale);
                new DocDBLL(unitOfWork).InsertDocDForSettlement(invoice.RowID, voucher.RowID, (byte)DocHType.Sale, false, Variable.UserId, BllRows.Branch, 1, new List<WhDocHBankAccount> { transfer }, new List<WhDocHCashPayment>());
            }

            // The screens search on a background worker that reports back on the UI thread, as in
            // the program.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var frm = new FrmWhatsUpToday())
            {
                frm.Show();
                // Each screen loads when its tab is first shown, as the user opens them.
                var tabs = (TabControl)frm.Controls.Find("xtraTabControl1", true).Single();
                // Selecting every tab in turn, with messages pumped after each, is what brings all
                // three screens up before Screen<T> looks for them.
                for (int i = 0; i < tabs.TabCount; i++)
                {
                    tabs.SelectedIndex = i;
                    Application.DoEvents();
                }
                var cashierScreen = Screen<FrmCashierStatistics>(frm);
                var cofferScreen = Screen<FrmSaleCofferStatistics>(frm);
                // Polls until both the cashier and the coffer grid have a DataSource, at most 200
                // rounds of 50 ms, about ten seconds.
                for (int i = 0; i < 200 && (Dialogs.Field<GridControl>(cashierScreen, "gridControlCashier").DataSource == null || Dialogs.Field<GridControl>(cofferScreen, "gridControlCashier").DataSource == null); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                var cashiers = (List<CashierStatisticsModel>)Dialogs.Field<GridControl>(cashierScreen, "gridControlCashier").DataSource;
                Assert.Equal(1000m, cashiers.Single(x => x.ID == cashier).SumSalePrice);
                Assert.Equal(400m, cashiers.Single(x => x.ID == cashier).CashReceivePrice);
                // The coffer screen also names its grid gridControlCashier, and its rows carry the
                // coffer's RowID in ID.
                var coffers = (List<CashierStatisticsModel>)Dialogs.Field<GridControl>(cofferScreen, "gridControlCashier").DataSource;
                Assert.Equal(1000m, coffers.Single(x => x.ID == cofferId).SumSalePrice);
                var banks = (List<DocDModel>)Dialogs.Field<GridControl>(Screen<FrmBankStatistics>(frm), "gridControlBank").DataSource;
                Assert.Equal(600m, banks.Single(x => x.BankCode == bankCode).BedPrice);
            }
        }
    }
}
