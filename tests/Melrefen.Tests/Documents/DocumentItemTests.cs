/*
 * Opens document screens from the main window's items and checks what they write. These are a
 * received cheque, a bank-to-coffer document, a cheque expense and the received-cheque lists by
 * status. Each test instance opens the session in its constructor. Financial documents are checked
 * through the SimpleDoc they save and through the voucher found for its RowID by
 * GetDocHByRelateRowID.
 */
using System;
using System.Linq;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Forms.Document;
using Melrefen.Forms.Report;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Melrefen.Tests.ReportScreens;
using Models;
using Xunit;

namespace Melrefen.Tests.Documents
{
    /// <summary>
    /// The main window's document items: the quick-access financial documents and the cheque lists
    /// by status, on the session Program opens.
    /// </summary>
    public class DocumentItemTests
    {
        public DocumentItemTests()
        {
            Program.OpenSession();
        }

        [Fact]
        public void ReceivedCheque_IsListedAmongTheNotCashed_OnlyInItsDateRange()
        {
            int personId;
            using (var unitOfWork = new UnitOfWork())
                personId = BllRows.NewPerson(unitOfWork).RowID;
            long number = BllRows.NewNumber();
            // The cheque date falls 1 to 200 days back, depending on the number: 1234 gives 1234 %
            // 200 = 34, so 35 days back.
            DateTime day = DateTime.Today.AddDays(-1 - number % 200);
            // The lambda captures the variable day, not its value, so moving day below moves the
            // range of every later call.
            Action<FrmReportBase> onDay = s =>
            {
                Dialogs.Field<Atf.UI.DateTimeSelector>(s, "dateFrom").Value = day;
                Dialogs.Field<Atf.UI.DateTimeSelector>(s, "dateTo").Value = day;
            };
            using (var frm = new FrmAddGotCheque(null, 0, personId, 0))
            {
                frm.Show();
                Dialogs.Field<TextEdit>(frm, "txtChequeNumber").Text = number.ToString();
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = "2,500,000";
                Dialogs.Field<TextEdit>(frm, "txtBankName").Text = "ملت";
                Dialogs.Field<Atf.UI.DateTimeSelector>(frm, "dtDate1").Value = day;
                Dialogs.Call(frm, "BtnSave_Click");
            }

            // The list built with 1 must hold the cheque, with "2,500,000" stored as 2,500,000;
            // the list built with 2 must not.
            var notCashed = ReportScreen.Rows<ChequeRecHModel>(new FrmChequeRecList(1), onDay).Where(x => x.ChequeNumber == number).ToList();
            Assert.Equal(2500000m, notCashed.Single().ChequePrice);
            Assert.DoesNotContain(ReportScreen.Rows<ChequeRecHModel>(new FrmChequeRecList(2), onDay), x => x.ChequeNumber == number);
            // One day earlier, the range no longer covers the cheque's date, so the cheque must
            // drop out.
            day = day.AddDays(-1);
            Assert.DoesNotContain(ReportScreen.Rows<ChequeRecHModel>(new FrmChequeRecList(1), onDay), x => x.ChequeNumber == number);
        }

        [Fact]
        public void BankToCoffer_DebitsTheCofferAndCreditsTheBankAccount()
        {
            using (var frm = new FrmAddFinancialDocuments(6, 0, DateTime.Now, 1, Variable.UserId))
            {
                frm.Show();
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = "730000";
                Dialogs.Call(frm, "BtnSave_Click");
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // The newest document of type 6 by RowID is taken as the one just saved.
                SimpleDoc doc = unitOfWork.SimpleDocRepository.Get(x => x.Fix_SimpleDocType_ID == 6).OrderByDescending(x => x.RowID).First();
                Assert.Equal(730000m, doc.DocPrice);
                DocH voucher = unitOfWork.DocHRepository.GetDocHByRelateRowID(doc.RowID, 14);
                // The coffer, as the document's debtor, is debited and the bank account, as its
                // creditor, is credited with the same 730,000.
                Assert.Equal(730000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3 && x.Acc2RowID == doc.AccID_Debtor).BedPrice);
                Assert.Equal(730000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 5 && x.Fix_Acc2Type_ID == 2 && x.Acc2RowID == doc.AccID_Creditor).BesPrice);
            }
        }

        [Fact]
        public void ExpenseByCheque_SavesTheChequeOfThePage_AndCreditsTheChequesPayable()
        {
            // A book with a single page, so the page lookup below can use Single.
            var book = new ChequeBook { Branch_ID = BllRows.Branch, BankAccount_ID = BllRows.BankAccount, RowName = "دسته چک " + BllRows.NewNumber(), FrirsPageSerial = BllRows.NewNumber(), PagesCount = 1, IsActive = true };
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(global::BLL.DBChangesEnum.Success, new global::BLL.ChequeBookBLL(unitOfWork).InsertChequeBook(book));
            int pageId;
            using (var unitOfWork = new UnitOfWork())
                pageId = unitOfWork.ChequeBookPageRepository.Get(x => x.ChequeBook_ID == book.RowID).Single().RowID;
            using (var frm = new FrmAddFinancialDocuments(15, 0, DateTime.Now, 1, Variable.UserId))
            {
                frm.Show();
                // The creditor lookup takes the page's RowID, which ties the new cheque to that
                // page.
                Dialogs.Field<LookUpEdit>(frm, "lookUpCreditor").EditValue = pageId;
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = "350000";
                Dialogs.Field<Atf.UI.DateTimeSelector>(frm, "dtDue").Value = DateTime.Today.AddDays(30);
                Dialogs.Call(frm, "BtnSave_Click");
            }
            using (var unitOfWork = new UnitOfWork())
            {
                ChequePayH cheque = unitOfWork.ChequePayHRepository.Get(x => x.ChequeBookPage_ID == pageId).Single();
                Assert.Equal(350000m, cheque.ChequePrice);
                // Only the date part is compared, so any time of day stored with the due date does
                // not matter.
                Assert.Equal(DateTime.Today.AddDays(30), cheque.MDate2.Value.Date);
                SimpleDoc doc = unitOfWork.SimpleDocChequePayHRepository.Get(x => x.ChequePayH_ID == cheque.RowID).Single().SimpleDoc;
                Assert.Equal(15, doc.Fix_SimpleDocType_ID);
                DocH voucher = unitOfWork.DocHRepository.GetDocHByRelateRowID(doc.RowID, 14);
                Assert.Equal(350000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 8 && x.Acc2RowID == doc.AccID_Debtor).BedPrice);
                // The credit line carries no Acc2RowID, while the debit line above names the
                // document's debtor.
                Assert.Equal(350000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 4 && x.Acc2RowID == null).BesPrice);
            }
        }
    }
}
