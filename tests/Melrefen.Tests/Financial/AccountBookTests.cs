/*
 * Tests the person account book screen, FrmAccountBookFactorDetails. One test puts a 1000 sale and
 * a 600 received cheque on a new person, checks the debts, credits, remainder and invoice lines,
 * and opens the invoice from the grid's edit button. The other saves a combined payment and a
 * combined receipt through CombinedAccountTests.Save, views each from the book, edits its cash
 * amount, and checks the rebuilt voucher. Private click handlers are invoked by reflection with
 * null arguments, and the windows they open are found in Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using DBAL;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Documents;
using Models;
using Xunit;

namespace Melrefen.Tests.Financial
{
    /// <summary>
    /// A person's account book with the goods lines of its invoices.
    /// </summary>
    public class AccountBookTests
    {
        public AccountBookTests()
        {
            Program.OpenSession();
        }

        [Fact]
        public void AccountBook_OfAPerson_ShowsTheSaleAndTheReceivedChequeWithTheRemainder()
        {
            int personId, invoiceId;
            using (var unitOfWork = new UnitOfWork())
            {
                personId = BllRows.NewPerson(unitOfWork).RowID;
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                var invoice = BllRows.NewInvoice(21, personId, 1000, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(invoice, new List<GoodModel> { BllRows.Line(good, 4, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                invoiceId = invoice.RowID;
            }
            // A received cheque of 600 for the same person, entered through its own screen.
            using (var cheque = new FrmAddGotCheque(null, 0, personId, 0))
            {
                cheque.Show();
                Dialogs.Field<DevExpress.XtraEditors.TextEdit>(cheque, "txtChequeNumber").Text = BllRows.NewNumber().ToString();
                Dialogs.Field<DevExpress.XtraEditors.TextEdit>(cheque, "txtPrice").Text = "600";
                Dialogs.Call(cheque, "BtnSave_Click");
            }

            using (var book = new FrmAccountBookFactorDetails(personId))
            {
                book.Show();
                var rows = Dialogs.Field<List<PersonModel>>(book, "personForGrids");
                // Three rows: a first row with zeros, the 1000 sale as debt, and the 600 cheque as
                // credit.
                Assert.Equal(new decimal[] { 0, 1000, 0 }, rows.Select(x => x.Debt));
                Assert.Equal(new decimal[] { 0, 0, 600 }, rows.Select(x => x.Credit));
                // The last row carries the remainder 1000 − 600 = 400.
                Assert.Equal(400m, rows.Last().RemainderPrice);
                var lines = Dialogs.Field<List<WhDocDModel>>(book, "WhDocDForReports").Where(x => x.WhDocHID == invoiceId).ToList();
                Assert.Equal(4, lines.Single().Quantity);

                // The grid shows the rows (sorted by date) and its edit button opens the focused invoice.
                var grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(book, "dgvAccountBook");
                Assert.Equal(rows.Count, grid.RowCount);
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(i => Convert.ToInt32(grid.GetRowCellValue(i, "DocID")) == invoiceId);
                // Remembers the forms open before the click so that the newly opened invoice
                // window can be told apart.
                var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                book.GetType().GetMethod("BarButtonEdit_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(book, new object[] { null, null });
                using (var invoice = (FrmSellFactor)Application.OpenForms.Cast<Form>().Single(x => x.Name == "FrmEditSellFactor" && !before.Contains(x)))
                {
                    // The opened invoice form must hold the focused invoice's ID.
                    Assert.Equal(invoiceId, Dialogs.Field<int>(invoice, "ID"));
                }
            }
        }

        /// <summary>
        /// The book's view and edit buttons on a combined-account document (case 14, DocumentsForEdit):
        /// it opens in the combined-account screen with its amounts, and a changed coffer amount
        /// rebuilds the voucher, the treasury's line and the discount kept.
        /// </summary>
        [Fact]
        public void AccountBook_ViewsAndEditsACombinedPaymentAndReceipt_AndTheVoucherFollows()
        {
            // Runs the same steps once for a payment and once for a receipt.
            foreach (bool payment in new[] { true, false })
            {
                int personId, treasuryId;
                using (var unitOfWork = new UnitOfWork())
                {
                    personId = BllRows.NewPerson(unitOfWork).RowID;
                    treasuryId = BllRows.NewTreasury(unitOfWork).RowID;
                }
                var messages = new List<string>();
                // 500000 in cash, 20000 (counted in the document price below) and 100000 from the
                // treasury; the returned voucher's RelateRowID is the combined document's ID.
                int docId = (int)CombinedAccountTests.Save(payment, personId, 500000, 20000, messages, treasuryId: treasuryId, treasuryPrice: 100000).RelateRowID;
                using (var book = new FrmAccountBookFactorDetails(personId))
                {
                    book.Show();
                    var grid = Dialogs.Field<GridView>(book, "dgvAccountBook");
                    // Focuses the first row of type 14 whose DocID is the combined document.
                    grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToInt32(grid.GetRowCellValue(i, "DocHTypeID")) == 14 && Convert.ToInt32(grid.GetRowCellValue(i, "DocID")) == docId);
                    book.GetType().GetMethod("BarButtonSeeing_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(book, new object[] { null, null });
                    using (var seeing = Application.OpenForms.Cast<Form>().Single(x => x.Name == "FrmSeeingCombinedAccount"))
                    {
                        // The cash lines total 500000 plus the 100000 treasury part, which makes
                        // 600000.
                        Assert.Equal(600000m, Dialogs.Field<List<CashPaymentModel>>(seeing, "Cashes").Sum(x => x.Price));
                    }
                    // The edit button opens the combined-account screen; the changes are queued
                    // with BeginInvoke so they run once that form is up.
                    Dialogs.Answering(() => book.GetType().GetMethod("BarButtonEdit_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(book, new object[] { null, null }), f => f.BeginInvoke((Action)(() =>
                    {
                        var cashes = Dialogs.Field<GridView>(f, "gridViewCash");
                        // The type 1 cash line goes from 500000 to 700000.
                        cashes.SetRowCellValue(Enumerable.Range(0, cashes.RowCount).First(i => ((CashPaymentModel)cashes.GetRow(i)).Type == 1), "Price", 700000m);
                        Dialogs.Call(f, "BtnSave_Click");
                    })), messages);
                }
                // One success message from the first save and one from the edit.
                Assert.Equal(new[] { "سند با موفقیت ثبت شد", "سند با موفقیت ثبت شد" }, messages);
                using (var unitOfWork = new UnitOfWork())
                {
                    // 700000 cash + 100000 treasury + 20000 = 820000.
                    Assert.Equal(820000m, unitOfWork.SimpleDocRepository.GetById(docId).DocPrice);
                    List<DocD> lines = unitOfWork.DocHRepository.GetDocHByRelateRowID(docId, 14).DocD.ToList();
                    // The person's side of the rebuilt voucher carries the full 820000.
                    Assert.Equal(820000m, lines.Where(x => x.Fix_Acc1_ID == 3 && x.Acc2RowID == personId).Sum(x => x.BedPrice + x.BesPrice));
                    Assert.Equal(700000m, lines.Where(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3).Sum(x => x.BedPrice + x.BesPrice));
                    DocD treasury = lines.Single(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 5 && x.Acc2RowID == treasuryId);
                    Assert.Equal(100000m, treasury.BedPrice + treasury.BesPrice);
                    // The rebuilt voucher's debits and credits must balance.
                    Assert.Equal(lines.Sum(x => x.BedPrice), lines.Sum(x => x.BesPrice));
                }
            }
        }
    }
}
