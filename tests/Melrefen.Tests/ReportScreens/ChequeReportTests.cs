/*
 * Checks the cheque, liquidity and card-reader reports. Cheques are entered through their own
 * screens: PaidCheque issues one page of a new one-page cheque book, due in three days.
 * ReceivedCheque records a cheque with a unique number, due in two days. Each test uses new people
 * or unique amounts, so its rows can be found with Single or Contains however much data earlier
 * tests left. The liquidity test reads the total before and after its cheque.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Forms.Report;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Models;
using Xunit;

namespace Melrefen.Tests.ReportScreens
{
    /// <summary>
    /// The cheque, liquidity and card-reader reports over a cheque paid to a person in three days and
    /// one received from a person in two, each entered in its cheque screen.
    /// </summary>
    public class ChequeReportTests
    {
        public ChequeReportTests()
        {
            // Opens the session before each test, since xUnit builds the class anew per test.
            Program.OpenSession();
        }

        private static ChequePayH PaidCheque(Person person, decimal price)
        {
            int bookId;
            using (var unitOfWork = new UnitOfWork())
            {
                // A one-page book with a unique serial makes the page's lookup list hold only this
                // cheque's page.
                var book = new ChequeBook { Branch_ID = BllRows.Branch, BankAccount_ID = BllRows.BankAccount, RowName = "دسته چک " + BllRows.NewNumber(), FrirsPageSerial = BllRows.NewNumber(), PagesCount = 1, IsActive = true };
                Assert.Equal(DBChangesEnum.Success, new ChequeBookBLL(unitOfWork).InsertChequeBook(book));
                bookId = book.RowID;
            }
            int pageId;
            using (var frm = new FrmAddPaidCheque(null, 0, person.RowID, bookId, 0, null))
            {
                frm.Show();
                var page = Dialogs.Field<LookUpEdit>(frm, "lookUpChequeBookPage");
                // The page id comes from the lookup's own data source, so the saved cheque can be
                // read back by its page.
                pageId = ((List<ChequeBookPagesModel>)page.Properties.DataSource)[0].ID;
                page.EditValue = pageId;
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = price.ToString();
                // Due three days from today, so it falls within a five-day alarm and outside a
                // one-day alarm.
                Dialogs.Field<Atf.UI.DateTimeSelector>(frm, "dtDate2").Value = DateTime.Today.AddDays(3);
                // Saving runs the screen's private save handler, as pressing its button does.
                Dialogs.Call(frm, "BtnSave_Click");
            }
            using (var unitOfWork = new UnitOfWork())
                return unitOfWork.ChequePayHRepository.Get(x => x.ChequeBookPage_ID == pageId).Single();
        }

        private static long ReceivedCheque(Person person, decimal price)
        {
            // The number is unique, and reports find the received cheque by it, which is why it is
            // returned.
            long number = BllRows.NewNumber();
            using (var frm = new FrmAddGotCheque(null, 0, person.RowID, 0))
            {
                frm.Show();
                Dialogs.Field<TextEdit>(frm, "txtChequeNumber").Text = number.ToString();
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = price.ToString();
                Dialogs.Field<TextEdit>(frm, "txtBankName").Text = "ملت";
                // Due in two days: inside a five-day window but not inside a one-day window.
                Dialogs.Field<Atf.UI.DateTimeSelector>(frm, "dtDate2").Value = DateTime.Today.AddDays(2);
                Dialogs.Call(frm, "BtnSave_Click");
            }
            return number;
        }

        private static Person NewPerson()
        {
            using (var unitOfWork = new UnitOfWork())
                return BllRows.NewPerson(unitOfWork);
        }

        [Fact]
        public void ChequeFile_ListsThePaidCheque_WithItsHistoryGrowingWhenItPasses()
        {
            ChequePayH cheque = PaidCheque(NewPerson(), 330000);
            using (var screen = new FrmChequeFile())
            {
                // Option 1 lists the unpassed cheques. A newly issued cheque has a single history
                // row.
                var rows = ReportScreen.Go<ChequePayHModel>(screen, s => ReportScreen.Option(s, 1));
                Assert.Single(ReportScreen.Details<ChequePayDModel>(screen, rows.FindIndex(x => x.ID == cheque.RowID)));
            }
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(DBChangesEnum.Success, new ChequePayHBLL(unitOfWork).PassCheque(cheque.RowID, DateTime.Now, Variable.UserId));
            using (var screen = new FrmChequeFile())
            {
                var rows = ReportScreen.Go<ChequePayHModel>(screen, s => ReportScreen.Option(s, 2));
                Assert.Equal(2, ReportScreen.Details<ChequePayDModel>(screen, rows.FindIndex(x => x.ID == cheque.RowID)).Count);
            }
        }

        [Fact]
        public void ChequeAlarms_ShowAChequeDueWithinTheDays_AndNotOneDueLater()
        {
            Person person = NewPerson();
            ChequePayH paid = PaidCheque(person, 440000);
            long received = ReceivedCheque(person, 220000);

            // textEdit1 holds the number of days ahead to look. A due date three days away reports
            // DaysToDueDate 3.
            var paidIn5 = ReportScreen.Rows<ChequePayHModel>(new FrmChequePayAlarm(), s => ReportScreen.Text(s, "5"));
            Assert.Equal(3, paidIn5.Single(x => x.ID == paid.RowID).DaysToDueDate);
            Assert.DoesNotContain(ReportScreen.Rows<ChequePayHModel>(new FrmChequePayAlarm(), s => ReportScreen.Text(s, "1")), x => x.ID == paid.RowID);
            Assert.Contains(ReportScreen.Rows<ChequeRecHModel>(new FrmChequeRecAlarm(), s => ReportScreen.Text(s, "5")), x => x.ChequeNumber == received);
            Assert.DoesNotContain(ReportScreen.Rows<ChequeRecHModel>(new FrmChequeRecAlarm(), s => ReportScreen.Text(s, "1")), x => x.ChequeNumber == received);
        }

        [Fact]
        public void PersonCheques_ListTheChequesPaidToAndReceivedFromThePerson()
        {
            Person person = NewPerson();
            ChequePayH paid = PaidCheque(person, 550000);
            long received = ReceivedCheque(person, 660000);
            // The person is new, so each list holds exactly the one cheque made for them.
            Assert.Equal(550000, ReportScreen.Rows<ChequePayHModel>(new FrmPayChequePerson(), s => ReportScreen.Pick(s, person.RowID)).Single().ChequePrice);
            Assert.Equal(received, ReportScreen.Rows<ChequeRecHModel>(new FrmReceiveChequeToPerson(), s => ReportScreen.Pick(s, person.RowID)).Single().ChequeNumber);
        }

        [Fact]
        public void LiquidityStatus_CountsAReceivedChequeInHand()
        {
            // Read before the cheque, because the figure sums every received cheque in hand.
            decimal before = ReportScreen.Rows<DocDModel>(new FrmLiquidityStatus()).Single().DocsLiquidity;
            ReceivedCheque(NewPerson(), 770000);
            Assert.Equal(before + 770000, ReportScreen.Rows<DocDModel>(new FrmLiquidityStatus()).Single().DocsLiquidity);
        }

        [Fact]
        public void PosReport_ListsACardPaymentOfTheBranch_AndNotUnderAnotherBranch()
        {
            // The price falls between 1,000 and 100,999 and changes per run, which lets the row be
            // told apart from older payments.
            decimal price = BllRows.NewNumber() % 100000 + 1000;
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.PosResultRepository.Insert(new POS_Result { POS_ID = BllRows.Pos, MDate = DateTime.Now, FDate = Tools.ToShamsi(DateTime.Now), Status = "00", Price = price, Branch_ID = BllRows.Branch, InsertedBy = BllRows.Admin });
                Assert.True(unitOfWork.Save());
            }
            Assert.Contains(ReportScreen.Rows<PosResultModel>(new FrmPosReport(), s => ReportScreen.Pick(s, BllRows.Branch)), x => x.Price == price);
            // Picking the next branch id must leave this payment out.
            Assert.DoesNotContain(ReportScreen.Rows<PosResultModel>(new FrmPosReport(), s => ReportScreen.Pick(s, BllRows.Branch + 1)), x => x.Price == price);
        }
    }
}
