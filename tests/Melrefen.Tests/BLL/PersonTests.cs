using System;
using System.Collections.Generic;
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
                Assert.Equal(DBChangesEnum.Success, new PersonBLL(unitOfWork).InsertPerson(person, BllRows.FinancialYear));
                personId = person.RowID;
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                var sale = BllRows.NewInvoice(21, personId, 1000, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<Models.GoodModel> { BllRows.Line(good, 4, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                var remainder = new PersonBLL(unitOfWork).GetPersonRemainder(personId, BllRows.FinancialYear);

                Assert.Equal(1500, remainder.Item1);
                Assert.Equal("بدهکار", remainder.Item2);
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
                second.MobileNumber = first.MobileNumber;

                Assert.Equal(DBChangesEnum.RepeatMobileNumber, personBLL.InsertPerson(second, BllRows.FinancialYear));
            }
        }
    }
}
