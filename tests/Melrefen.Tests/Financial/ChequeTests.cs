/*
 * Tests received and paid cheques through their screens and the BLL. A received cheque saved from
 * FrmAddGotCheque is checked for its status, voucher and listing. Another received cheque is spent
 * on a purchase invoice through FrmChequePayment and FrmSpendCheque. Received cheques linked to
 * sales are totalled with no user filter, and a cheque with no number or amount is refused with
 * highlighted fields. A paid cheque takes a page from a new two-page cheque book, is passed, and
 * the page stays in the book after the book is edited. Each phase reads the database in a new
 * UnitOfWork to see what the forms saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using Melrefen.Tests.BLL;
using Models;
using Xunit;

namespace Melrefen.Tests.Financial
{
    /// <summary>
    /// Received and paid cheques entered in their screens on the session Program opens (user 2,
    /// branch 1, financial year 5).
    /// </summary>
    public class ChequeTests
    {
        public ChequeTests()
        {
            Program.OpenSession();
        }

        private static int NewChequeBook(UnitOfWork unitOfWork)
        {
            // A two-page book starting at a fresh serial, so the paid-cheque screen should offer
            // exactly two pages.
            var book = new ChequeBook { Branch_ID = BllRows.Branch, BankAccount_ID = BllRows.BankAccount, RowName = "دسته چک " + BllRows.NewNumber(), FrirsPageSerial = BllRows.NewNumber(), PagesCount = 2, IsActive = true };
            Assert.Equal(DBChangesEnum.Success, new ChequeBookBLL(unitOfWork).InsertChequeBook(book));
            return book.RowID;
        }

        [Fact]
        public void ReceivedCheque_OfAPerson_IsPostedAndListedAmongTheReceivedCheques()
        {
            int personId;
            using (var unitOfWork = new UnitOfWork())
                personId = BllRows.NewPerson(unitOfWork).RowID;
            // A fresh number makes the lookup by PageSerial below find only this cheque.
            long number = BllRows.NewNumber();

            using (var frm = new FrmAddGotCheque(null, 0, personId, 0))
            {
                frm.Show();
                Dialogs.Field<TextEdit>(frm, "txtChequeNumber").Text = number.ToString();
                // The amount is typed with thousands separators and is expected as 1500000.
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = "1,500,000";
                Dialogs.Field<TextEdit>(frm, "txtBankName").Text = "ملت";
                Dialogs.Call(frm, "BtnSave_Click");
            }

            using (var unitOfWork = new UnitOfWork())
            {
                ChequeRecH cheque = unitOfWork.ChequeRecHRepository.Get(x => x.PageSerial == number).Single();
                Assert.Equal(personId, cheque.Person_ID);
                // Status 1 is expected on both the header and its single detail row.
                Assert.Equal(1, cheque.Fix_ChequeRecStatus_ID);
                Assert.Equal(1, cheque.ChequeRecD.Single().Fix_ChequeRecStatus_ID);
                // In the voucher of type 7 related to the cheque, account 6 is debited and the
                // person is credited with the cheque amount.
                DocH voucher = unitOfWork.DocHRepository.GetDocHByRelateRowID(cheque.RowID, 7);
                Assert.Equal(1500000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 6).BedPrice);
                Assert.Equal(1500000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 3 && x.Acc2RowID == personId).BesPrice);
            }

            using (var list = new FrmReceive_payment_cheque(personId) { Text = "چک\u200Cهای دریافتی" })
            {
                list.Show();
                var rows = (List<ChequeRecHModel>)Dialogs.Field<DevComponents.DotNetBar.Controls.DataGridViewX>(list, "dataGridViewX1").DataSource;
                // The person's received-cheque list must hold exactly this one cheque.
                Assert.Equal(number, rows.Single().ChequeNumber);
            }
        }

        [Fact]
        public void ReceivedCheque_SpentOnAPurchaseInvoice_LeavesTheChequesAndMovesToTheSupplier()
        {
            int personId, supplierId, invoiceId, chequeId;
            long number = BllRows.NewNumber();
            using (var unitOfWork = new UnitOfWork())
            {
                personId = BllRows.NewPerson(unitOfWork).RowID;
                supplierId = BllRows.NewPerson(unitOfWork).RowID;
                var invoice = BllRows.NewInvoice(1, supplierId, 800000, 0);
                // A purchase (type 1) of 800000 for the supplier, one unit at 800000, with nothing
                // paid.
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(invoice, new List<GoodModel> { BllRows.Line(BllRows.NewGood(unitOfWork, 800000, 900000), 1, 800000) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Purchase));
                invoiceId = invoice.RowID;
            }
            using (var frm = new FrmAddGotCheque(null, 0, personId, 0))
            {
                frm.Show();
                Dialogs.Field<TextEdit>(frm, "txtChequeNumber").Text = number.ToString();
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = "800000";
                Dialogs.Call(frm, "BtnSave_Click");
            }
            using (var unitOfWork = new UnitOfWork())
                chequeId = unitOfWork.ChequeRecHRepository.Get(x => x.PageSerial == number).Single().RowID;

            // The cheque payment screen is opened for the invoice, with the invoice list of kind 1
            // passed to it.
            using (var factors = new FrmEditFactors(1))
            using (var cheques = new FrmChequePayment(factors, invoiceId))
            {
                factors.Show();
                cheques.Show();
                Dialogs.Call(cheques, "BtnSpendCheque_Click");
                FrmSpendCheque spend = System.Windows.Forms.Application.OpenForms.OfType<FrmSpendCheque>().Single();
                var list = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(spend, "dgvSpendCheque");
                list.ClearSelection();
                // Clears any selection and selects only the cheque just received among those
                // offered for spending.
                list.SelectRow(Enumerable.Range(0, list.DataRowCount).Single(i => Convert.ToInt32(list.GetRowCellValue(i, "ID")) == chequeId));
                Dialogs.Call(spend, "BtnSaveAndExit_Click");
                var rows = (List<ChequeModel>)Dialogs.Field<DevExpress.XtraGrid.GridControl>(cheques, "gridControlCheque").DataSource;
                // After spending, the invoice's cheque grid holds that cheque.
                Assert.Equal(number, rows.Single().ChequeNumber);
            }

            using (var unitOfWork = new UnitOfWork())
            {
                ChequeRecH cheque = unitOfWork.ChequeRecHRepository.GetById(chequeId);
                // The header moves to status 4, and a detail row with status 4 names the supplier.
                Assert.Equal(4, cheque.Fix_ChequeRecStatus_ID);
                ChequeRecD spent = cheque.ChequeRecD.Single(x => x.Fix_ChequeRecStatus_ID == 4);
                Assert.Equal(supplierId, spent.Person_ID);
                Assert.Equal(invoiceId, unitOfWork.WhDocHChequeRecHRepository.GetWhDocHChequeRecHByChequeRecH(chequeId).WhDocH_ID);
                // In the voucher of type 10 related to the spent detail row, the supplier is
                // debited and account 6 is credited.
                DocH voucher = unitOfWork.DocHRepository.GetDocHByRelateRowID(spent.RowID, 10);
                Assert.Equal(800000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 3 && x.Acc2RowID == supplierId).BedPrice);
                Assert.Equal(800000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 6).BesPrice);
            }
        }

        /// <summary>
        /// With no user given, the received cheques of the sales are totalled for every user.
        /// </summary>
        [Fact]
        public void ReceivedCheques_OfTheSales_AreTotalledForAllUsersWhenNoUserIsGiven()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                int personId = BllRows.NewPerson(unitOfWork).RowID;
                // The sale is recorded as by a new user, so it is counted only when no user filter
                // applies.
                var invoice = BllRows.NewInvoice(21, personId, 300000, 0, BllRows.NewUser(unitOfWork).RowID);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(invoice, new List<GoodModel> { BllRows.Line(BllRows.NewGood(unitOfWork, 100000, 300000), 1, 300000) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                var cheque = new ChequeRecH { Person_ID = personId, Fix_RecordStatusType_ID = 2, Fix_ChequeRecStatus_ID = 1, MDate1 = DateTime.Now, PageSerial = BllRows.NewNumber(), ChequePrice = 300000, FinancialYear_ID = BllRows.FinancialYear };
                unitOfWork.ChequeRecHRepository.Insert(cheque);
                Assert.True(unitOfWork.Save());
                unitOfWork.WhDocHChequeRecHRepository.Insert(new WhDocHChequeRecH { WhDocH_ID = invoice.RowID, ChequeRecH_ID = cheque.RowID, Branch_ID = BllRows.Branch });
                Assert.True(unitOfWork.Save());

                DateTime time = invoice.MDate.Value;
                // Null is passed as the user; a window of one second either side of the invoice
                // time yields the 300000 cheque of this sale.
                Assert.Equal(300000m, unitOfWork.WhDocHChequeRecHRepository.GetChequeReceive(21, time.AddSeconds(-1), time.AddSeconds(1), null, 0, BllRows.FinancialYear));
            }
        }

        [Fact]
        public void Cheque_WithNoNumberOrAmount_IsRefused()
        {
            int before;
            using (var unitOfWork = new UnitOfWork())
                before = unitOfWork.ChequeRecHRepository.Get().Count();

            // Person 1, no number and a price of 0: the save must be refused.
            using (var frm = new FrmAddGotCheque(null, 0, 1, 0))
            {
                frm.Show();
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = "0";
                Dialogs.Call(frm, "BtnSave_Click");
                var highlighter = Dialogs.Field<Highlighter>(frm, "highlighter1");
                Assert.Equal(eHighlightColor.Red, highlighter.GetHighlightColor(Dialogs.Field<TextEdit>(frm, "txtChequeNumber")));
                Assert.Equal(eHighlightColor.Red, highlighter.GetHighlightColor(Dialogs.Field<TextEdit>(frm, "txtPrice")));
                // The form stays open after the refusal.
                Assert.True(frm.Visible);
            }

            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(before, unitOfWork.ChequeRecHRepository.Get().Count());
        }

        [Fact]
        public void PaidCheque_FromAChequeBook_IsPostedTakesItsPageAndIsCleared()
        {
            int personId, bookId;
            using (var unitOfWork = new UnitOfWork())
            {
                personId = BllRows.NewPerson(unitOfWork).RowID;
                bookId = NewChequeBook(unitOfWork);
            }

            int pageId;
            using (var frm = new FrmAddPaidCheque(null, 0, personId, bookId, 0, null))
            {
                frm.Show();
                var pages = (List<ChequeBookPagesModel>)Dialogs.Field<LookUpEdit>(frm, "lookUpChequeBookPage").Properties.DataSource;
                // Both pages of the new book are offered.
                Assert.Equal(2, pages.Count);
                pageId = pages[0].ID;
                Dialogs.Field<LookUpEdit>(frm, "lookUpChequeBookPage").EditValue = pageId;
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = "700000";
                Dialogs.Call(frm, "BtnSave_Click");
            }

            using (var unitOfWork = new UnitOfWork())
            {
                ChequePayH cheque = unitOfWork.ChequePayHRepository.Get(x => x.ChequeBookPage_ID == pageId).Single();
                Assert.Equal(personId, cheque.Person_ID);
                Assert.Equal(1, cheque.Fix_ChequePayStatus_ID);
                // In the voucher of type 5, the person is debited 700000.
                Assert.Equal(700000m, unitOfWork.DocHRepository.GetDocHByRelateRowID(cheque.RowID, 5).DocD.Single(x => x.Acc2RowID == personId).BedPrice);
                // The used page is no longer offered for this book.
                Assert.DoesNotContain(new ChequeBookPageBLL(unitOfWork).GetChequeBookPagesByChequeBook(bookId, 0, null), x => x.ID == pageId);

                // Passes the cheque in the session user's name.
                Assert.Equal(DBChangesEnum.Success, new ChequePayHBLL(unitOfWork).PassCheque(cheque.RowID, DateTime.Now, Variable.UserId));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                ChequePayH cheque = unitOfWork.ChequePayHRepository.Get(x => x.ChequeBookPage_ID == pageId).Single();
                // Status 2 after passing, and the passed detail's voucher of type 6 credits
                // account 5 with 700000.
                Assert.Equal(2, cheque.Fix_ChequePayStatus_ID);
                ChequePayD passed = cheque.ChequePayD.Single(x => x.Fix_ChequePayStatus_ID == 2);
                Assert.Equal(700000m, unitOfWork.DocHRepository.GetDocHByRelateRowID(passed.RowID, 6).DocD.Single(x => x.Fix_Acc1_ID == 5).BesPrice);

                // Editing the book afterwards keeps the page that the cheque took.
                ChequeBook book = unitOfWork.ChequeBookRepository.GetById(bookId);
                book.RowDesc = "ویرایش";
                Assert.Equal(DBChangesEnum.Success, new ChequeBookBLL(unitOfWork).UpdateChequeBook(book));
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // The page still belongs to the book, and the book still has exactly two pages.
                Assert.Equal(bookId, unitOfWork.ChequeBookPageRepository.GetById(pageId).ChequeBook_ID);
                Assert.Equal(2, unitOfWork.ChequeBookPageRepository.Get(x => x.ChequeBook_ID == bookId).Count());
            }
        }
    }
}
