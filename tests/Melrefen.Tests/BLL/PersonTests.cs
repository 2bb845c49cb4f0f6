/*
 * Tests what PersonBLL reads about a person's balance and account. A debtor is added through
 * InsertPerson with an opening balance, sold to on credit through WhDocHBLL, and
 * GetPersonRemainder is read in a new unit of work. A hand-made voucher with no related row must
 * show up in the account book on its date. A second person with a mobile number already taken must
 * be refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using Xunit;

namespace Melrefen.Tests.BLL
{
    /// <summary>
    /// A person's remainder, as the sale screen and the account book show it: the opening balance
    /// given when the person is added, plus the invoices on credit.
    /// </summary>
    public class PersonTests
    {
        /// <summary>
        /// Each call gives a unique code and mobile number. The mobile is "09" plus the first nine
        /// digits of NewNumber, left-padded to nine: 1234567890 gives "09123456789". RemainderTot
        /// holds the opening balance.
        /// </summary>
        private static Person NewDebtor(decimal openingBalance)
        {
            return new Person
            {
                Branch_ID = BllRows.Branch,
                Fix_PersonType_ID = 2,
                Fix_PersonRemainderType_ID = 2,
                RemainderTot = openingBalance,
                RowCode = BllRows.NewNumber().ToString(),
                RowName = "بدهکار آزمون",
                MobileNumber = "09" + BllRows.NewNumber().ToString().PadLeft(9, '0').Substring(0, 9),
                IsActive = true,
                FDate = "1405/01/01",
                MDate = DateTime.Now
            };
        }

        [Fact]
        public void Remainder_OpeningDebtPlusACreditSale_IsTheirSumAsDebtor()
        {
            int personId;
            using (var unitOfWork = new UnitOfWork())
            {
                var person = NewDebtor(500);
                // InsertPerson takes the financial year along with the person.
                Assert.Equal(DBChangesEnum.Success, new PersonBLL(unitOfWork).InsertPerson(person, BllRows.FinancialYear));
                personId = person.RowID;
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                // Settle price 0 leaves all of the 1000 on credit.
                var sale = BllRows.NewInvoice(21, personId, 1000, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<Models.GoodModel> { BllRows.Line(good, 4, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                var remainder = new PersonBLL(unitOfWork).GetPersonRemainder(personId, BllRows.FinancialYear);

                // The 500 opening balance plus the 1000 on credit gives 1500; Item2 is the side
                // label expected for a debtor.
                Assert.Equal(1500, remainder.Item1);
                Assert.Equal("بدهکار", remainder.Item2);
            }
        }

        [Fact]
        public void AccountBook_WithAVoucherThatHasNoRelatedRow_ListsItsLine()
        {
            int personId;
            // The voucher is dated a year ago, and the account book is asked for exactly that day.
            DateTime lastYear = DateTime.Today.AddYears(-1);
            using (var unitOfWork = new UnitOfWork())
            {
                personId = BllRows.NewPerson(unitOfWork).RowID;
                // The voucher is made with no related row id, which is the case under test.
                var voucher = new DocH { Fix_DocHType_ID = 14, FinancialYear_ID = BllRows.FinancialYear, Branch_ID = BllRows.Branch, FDate = "1404/01/01", MDate = lastYear, RowDesc = "سند آزمون" };
                // Debits the person 300 against a credit of 300 on another account, so the voucher
                // balances.
                voucher.DocD.Add(new DocD { Fix_Acc1_ID = 3, Fix_Acc2Type_ID = 1, Acc2RowID = personId, BedPrice = 300, BesPrice = 0, Branch_ID = BllRows.Branch });
                voucher.DocD.Add(new DocD { Fix_Acc1_ID = 9, Fix_Acc2Type_ID = 0, BedPrice = 0, BesPrice = 300, Branch_ID = BllRows.Branch });
                Assert.Equal(DBChangesEnum.Success, new DocHBLL(unitOfWork).InsertDocH(voucher));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                var rows = new PersonBLL(unitOfWork).GetPersonForAccountBookFactorDetail(0, 0, "", "", "", lastYear, lastYear, personId, true, BllRows.FinancialYear);

                // Two rows come back: a first row with no debt, then the voucher's line with the
                // 300 debt.
                Assert.Equal(new decimal[] { 0, 300 }, rows.Select(x => x.Debt));
            }
        }

        [Fact]
        public void InsertPerson_WithATakenMobileNumber_IsRefused()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var personBLL = new PersonBLL(unitOfWork);
                var first = NewDebtor(0);
                Assert.Equal(DBChangesEnum.Success, personBLL.InsertPerson(first, BllRows.FinancialYear));
                var second = NewDebtor(0);
                // The second debtor has its own code but the first one's mobile number.
                second.MobileNumber = first.MobileNumber;

                Assert.Equal(DBChangesEnum.RepeatMobileNumber, personBLL.InsertPerson(second, BllRows.FinancialYear));
            }
        }
    }
}
