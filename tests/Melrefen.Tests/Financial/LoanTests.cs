/*
 * Tests loan instalments listed in FrmPayLoan and paid or unpaid in AddPaidSubLoan, and the loan
 * search by total. Each test stores a loan with its SubLoan rows, drives the screens through the
 * Dialogs helpers, and checks the instalments, the LoanPayment rows and the type-26 voucher
 * related to the loan. The instalments are always ordered by Mdate, so index 0 is the one due ten
 * days ago and index 1 the one due in twenty days. messages collects the message boxes answered
 * during a test and is asserted as a whole.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.Financial;
using DBAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Class;
using Melrefen.Forms.Operation.Financial;
using Melrefen.Forms.Report.Financial;
using Melrefen.Tests.BLL;
using Xunit;

namespace Melrefen.Tests.Financial
{
    /// <summary>
    /// A person's loan instalments listed in FrmPayLoan and paid in AddPaidSubLoan.
    /// </summary>
    public class LoanTests
    {
        /// <summary>
        /// This list is new for each test, because xUnit creates a new instance per test. Its
        /// contents are compared in full or counted.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public LoanTests()
        {
            // Runs before every test, because xUnit creates a new instance for each one.
            Program.OpenSession();
        }

        [Fact]
        public void LoanInstalment_ListedForThePerson_IsPaidInCashAndPosted()
        {
            int personId;
            long loanId, firstId;
            using (var unitOfWork = new UnitOfWork())
            {
                personId = BllRows.NewPerson(unitOfWork).RowID;
                // KolPrice 2000000 is split into two instalments of 1000000 each. The first was
                // due ten days ago and the second is due in twenty.
                var loan = new LoanNew { KolPrice = 2000000, ReminderPrice = 2000000, TotalProfit = 0, Jarimeh = 0, Cid = personId, Status = false, DayToJarimeh = 5, Mdate = DateTime.Now.AddDays(-40) };
                loan.SubLoan.Add(new SubLoan { Fdate = "1405/01/01", Mdate = DateTime.Today.AddDays(-10), Price = 1000000, Jarimeh = 0, PayMoney = 0, Status = false });
                loan.SubLoan.Add(new SubLoan { Fdate = "1405/02/01", Mdate = DateTime.Today.AddDays(20), Price = 1000000, Jarimeh = 0, PayMoney = 0, Status = false });
                unitOfWork.LoanRepository.Insert(loan);
                Assert.True(unitOfWork.Save());
                loanId = loan.RowID;
                // The earlier instalment's id is kept, because its LoanPayment row is found by
                // Slid.
                firstId = loan.SubLoan.OrderBy(x => x.Mdate).First().RowID;
            }

            using (var list = new FrmPayLoan())
            {
                list.Show();
                // PersonID is set by reflection on FrmPayLoan itself. Unlike Dialogs.Field, this
                // looks only on that type, not on its base types.
                typeof(FrmPayLoan).GetField("PersonID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(list, personId);
                // The range from thirty days back to thirty days ahead covers both due dates, -10
                // and +20 days, so both rows are listed.
                Dialogs.Field<Atf.UI.DateTimeSelector>(list, "DateTimePickerX1").Value = DateTime.Today.AddDays(-30);
                Dialogs.Field<Atf.UI.DateTimeSelector>(list, "DateTimePickerX2").Value = DateTime.Today.AddDays(30);
                Dialogs.Call(list, "btnGo_Click");
                var rows = ((IEnumerable<LoanPayList>)Dialogs.Field<GridControl>(list, "gridagents").DataSource).ToList();
                Assert.Equal(2, rows.Count);
                // Each row's number must equal the loan's RowID as a string.
                Assert.All(rows, x => Assert.Equal(loanId.ToString(), x.number));

                Dialogs.Field<GridView>(list, "agentgrid").FocusedRowHandle = 0;
                // The first row is focused, and its button opens the payment screen for that row.
                // The screen is fetched from Application.OpenForms after the list screen is
                // disposed.
                Dialogs.Call(list, "repositoryItemButtonEdit1_Click");
            }

            // Single fails unless exactly one AddPaidSubLoan is open.
            AddPaidSubLoan pay = Application.OpenForms.OfType<AddPaidSubLoan>().Single();
            using (pay)
            {
                Dialogs.Field<TextEdit>(pay, "txtPaidCash").Text = "1000000";
                // The cash has to be received with btnCashReceive before the insert, which runs
                // inside Answering so its confirmation box is answered Yes.
                Dialogs.Call(pay, "btnCashReceive_Click");
                Dialogs.Answering(() => Dialogs.Call(pay, "btnInsert_Click"), form => { }, messages);
            }

            // Exactly one message box, with this text, must have been shown during the insert.
            Assert.Equal(new[] { "آیا از ثبت مبلغ دریافتی مطمئن هستید؟" }, messages);
            using (var unitOfWork = new UnitOfWork())
            {
                var instalments = unitOfWork.LoanRepository.GetById(loanId).SubLoan.OrderBy(x => x.Mdate).ToList();
                Assert.True(instalments[0].Status);
                Assert.Equal(1000000m, instalments[0].PayMoney);
                // Status is a nullable bool, so NotEqual(true) also accepts null for the unpaid
                // instalment.
                Assert.NotEqual(true, instalments[1].Status);
                Assert.Equal(1000000m, unitOfWork.LoanPaymentRepository.Get(x => x.Slid == firstId).Single().Price);
                // Exactly one type-26 header relates to the loan. Its Fix_Acc1_ID 7 line has
                // BedPrice 1000000 and its Fix_Acc1_ID 19 line, with Acc2RowID set to the loan,
                // has BesPrice 1000000.
                DocH voucher = unitOfWork.DocHRepository.Get(x => x.RelateRowID == loanId && x.Fix_DocHType_ID == 26).Single();
                Assert.Equal(1000000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 7).BedPrice);
                Assert.Equal(1000000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 19 && x.Acc2RowID == loanId).BesPrice);
            }
        }

        /// <summary>
        /// Two instalments paid with one voucher: deleting the first one's payments takes its rows out of
        /// the voucher and keeps the second one's rows, which stays paid.
        /// </summary>
        [Fact]
        public void LoanInstalment_PaidWithAnotherInOneVoucher_HasItsPaymentsDeleted_AndTheOtherKeepsItsRows()
        {
            long loanId, firstId, secondId;
            using (var unitOfWork = new UnitOfWork())
            {
                var loan = new LoanNew { KolPrice = 2000000, ReminderPrice = 2000000, TotalProfit = 0, Jarimeh = 0, Cid = BllRows.NewPerson(unitOfWork).RowID, Status = false, DayToJarimeh = 5, Mdate = DateTime.Now.AddDays(-40) };
                loan.SubLoan.Add(new SubLoan { Fdate = "1405/01/01", Mdate = DateTime.Today.AddDays(-10), Price = 1000000, Jarimeh = 0, PayMoney = 0, Status = false });
                loan.SubLoan.Add(new SubLoan { Fdate = "1405/02/01", Mdate = DateTime.Today.AddDays(20), Price = 1000000, Jarimeh = 0, PayMoney = 0, Status = false });
                unitOfWork.LoanRepository.Insert(loan);
                Assert.True(unitOfWork.Save());
                loanId = loan.RowID;
                firstId = loan.SubLoan.OrderBy(x => x.Mdate).First().RowID;
                secondId = loan.SubLoan.OrderBy(x => x.Mdate).Last().RowID;
            }

            using (var pay = new AddPaidSubLoan(loanId))
            {
                pay.Show();
                // Paying 2000000 covers both instalments of 1000000, so one voucher holds the
                // payments for both.
                Dialogs.Field<TextEdit>(pay, "txtPaidCash").Text = "2000000";
                Dialogs.Call(pay, "btnCashReceive_Click");
                Dialogs.Answering(() => Dialogs.Call(pay, "btnInsert_Click"), form => { }, messages);
                var rows = Dialogs.Field<GridView>(pay, "gridView1");
                // The row to delete is found by its id column rather than by position. Single
                // fails if none or several rows match firstId.
                rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).Single(i => Convert.ToInt64(rows.GetRowCellValue(i, "id")) == firstId);
                // The handler is invoked with null arguments, inside Answering so its confirmation
                // is answered.
                Dialogs.Answering(() => typeof(AddPaidSubLoan).GetMethod("repositoryItemButtonEdit1_ButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(pay, new object[] { null, null }), form => { }, messages);
            }

            // There are two messages: one from the insert and one from the delete.
            Assert.Equal(2, messages.Count);
            using (var unitOfWork = new UnitOfWork())
            {
                var instalments = unitOfWork.LoanRepository.GetById(loanId).SubLoan.OrderBy(x => x.Mdate).ToList();
                // The first instalment goes back to false, and the second stays paid.
                Assert.Equal(new bool?[] { false, true }, instalments.Select(x => x.Status));
                Assert.Empty(unitOfWork.LoanPaymentRepository.Get(x => x.Slid == firstId));
                Assert.Equal(1000000m, unitOfWork.LoanPaymentRepository.Get(x => x.Slid == secondId).Single().Price);
                DocH voucher = unitOfWork.DocHRepository.Get(x => x.RelateRowID == loanId && x.Fix_DocHType_ID == 26).Single();
                // The voucher is still a single header. Its Fix_Acc1_ID 7 line now relates to the
                // second instalment and holds only its 1000000.
                Assert.Equal(secondId, voucher.DocD.Single(x => x.Fix_Acc1_ID == 7).RelateRowID);
                Assert.Equal(1000000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 7).BedPrice);
                Assert.Equal(1000000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 19).BesPrice);
            }
        }

        /// <summary>
        /// The numeric between search, of all loans or of one person's, keeps the loans whose total
        /// lies within the bounds.
        /// </summary>
        [Fact]
        public void Loans_SearchedBetweenTwoTotals_AreThoseWithin()
        {
            long smallId, largeId;
            using (var unitOfWork = new UnitOfWork())
            {
                int personId = BllRows.NewPerson(unitOfWork).RowID;
                // Only KolPrice differs between the two loans: 2000000 lies between the bounds and
                // 5000000 does not.
                var small = new LoanNew { KolPrice = 2000000, ReminderPrice = 2000000, Cid = personId, Status = false, Mdate = DateTime.Now };
                var large = new LoanNew { KolPrice = 5000000, ReminderPrice = 5000000, Cid = personId, Status = false, Mdate = DateTime.Now };
                unitOfWork.LoanRepository.Insert(small);
                unitOfWork.LoanRepository.Insert(large);
                Assert.True(unitOfWork.Save());
                smallId = small.RowID;
                largeId = large.RowID;

                // The bounds are passed as strings, 1000000 and 3000000, to a Between search on
                // KolPrice. Loans from other tests can also fall in this range, so the test checks
                // only that the small loan is included and the large one is not, not the whole
                // result.
                var found = new LoanBLL(unitOfWork).GetLoanByAllConditions(StringOrNumeric.Numeric, "KolPrice", (int)NumericSearch.Between, "", "1000000", "3000000", null, DateTime.Today, DateTime.Today);
                Assert.Contains(found, x => x.RowID == smallId);
                Assert.DoesNotContain(found, x => x.RowID == largeId);

                // With the person's id added, the result must be exactly the small loan.
                var ofThePerson = new LoanBLL(unitOfWork).GetLoanByAllConditions2(StringOrNumeric.Numeric, "KolPrice", (int)NumericSearch.Between, "", "1000000", "3000000", null, DateTime.Today, DateTime.Today, personId);
                Assert.Equal(new[] { smallId }, ofThePerson.Select(x => x.RowID));
            }
        }

        [Fact]
        public void LoanInstalments_PartlyPaidAndWithAPenalty_ArePaidInFull_AndEachPaymentHoldsWhatItSettled()
        {
            long loanId, firstId, secondId;
            using (var unitOfWork = new UnitOfWork())
            {
                var loan = new LoanNew { KolPrice = 2000000, ReminderPrice = 2000000, TotalProfit = 0, Jarimeh = 0, Cid = BllRows.NewPerson(unitOfWork).RowID, Status = false, DayToJarimeh = 5, Mdate = DateTime.Now.AddDays(-40) };
                // The first instalment already has 400000 paid, which leaves 600000. The second
                // carries a Jarimeh of 100000, making 1100000. Together that is 1700000, the cash
                // paid below.
                loan.SubLoan.Add(new SubLoan { Fdate = "1405/01/01", Mdate = DateTime.Today.AddDays(-10), Price = 1000000, Jarimeh = 0, PayMoney = 400000, Status = false });
                loan.SubLoan.Add(new SubLoan { Fdate = "1405/02/01", Mdate = DateTime.Today.AddDays(20), Price = 1000000, Jarimeh = 100000, PayMoney = 0, Status = false });
                unitOfWork.LoanRepository.Insert(loan);
                Assert.True(unitOfWork.Save());
                loanId = loan.RowID;
                firstId = loan.SubLoan.OrderBy(x => x.Mdate).First().RowID;
                secondId = loan.SubLoan.OrderBy(x => x.Mdate).Last().RowID;
            }

            using (var pay = new AddPaidSubLoan(loanId))
            {
                pay.Show();
                Dialogs.Field<TextEdit>(pay, "txtPaidCash").Text = "1700000";
                Dialogs.Call(pay, "btnCashReceive_Click");
                // One cash receipt of 1700000 must close both instalments in a single insert.
                Dialogs.Answering(() => Dialogs.Call(pay, "btnInsert_Click"), form => { }, messages);
            }

            Assert.Equal(new[] { "آیا از ثبت مبلغ دریافتی مطمئن هستید؟" }, messages);
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.All(unitOfWork.LoanRepository.GetById(loanId).SubLoan, x => Assert.True(x.Status));
                // Each payment holds what it settled: 1000000 − 400000 = 600000 for the first, and
                // 1000000 + 100000 = 1100000 for the second.
                Assert.Equal(600000m, unitOfWork.LoanPaymentRepository.Get(x => x.Slid == firstId).Single().Price);
                Assert.Equal(1100000m, unitOfWork.LoanPaymentRepository.Get(x => x.Slid == secondId).Single().Price);
            }
        }
    }
}
