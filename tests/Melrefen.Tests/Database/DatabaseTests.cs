/*
 * Runs the real repositories and business classes against the shared test database, covering
 * mapping, views, procedures, start-up rows and raw SQL. The static builders only insert a good, a
 * purchase with one line, or a voucher with its lines into a unit of work, and leave the saving to
 * the test. Most tests begin a transaction on the unit of work they use and never commit it. The
 * person test and the cardex tests commit their rows instead, because the rows are read or deleted
 * through a second unit of work. Those tests delete the rows again themselves, and the cardex
 * tests do it in a finally block so that cleanup runs even when an assert fails.
 */
using System;
using System.Linq;
using BLL;
using DBAL;
using Xunit;

// Every test class shares the one database, and their transactions would wait on each other's rows.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Melrefen.Tests.Database
{
    /// <summary>
    /// The database on MariaDB (DBAL/Database/setup.sh) through the real repositories: the EF
    /// mapping, a view, a procedure, the start-up rows and the T-SQL that the SQL Server stand-in
    /// turns into MariaDB's. Each test works inside a transaction that is rolled back.
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// These match the start-up rows. The settings test asserts that the default user's
        /// warehouse equals WarehouseId.
        /// </summary>
        const short FinancialYearId = 5;
        const short WarehouseId = 1;

        /// <summary>
        /// Ten hex characters from a new GUID keep each code unique across runs. The good is only
        /// inserted, not saved.
        /// </summary>
        static Good NewGood(UnitOfWork unitOfWork)
        {
            var good = new Good
            {
                RowCode = "T" + Guid.NewGuid().ToString("N").Substring(0, 10),
                RowName = "کالای آزمایشی",
                Main_MeasureUnit_ID = 1,
                Default_MeasureUnit_ID = 1,
                Fix_GoodType_ID = 1,
                PurchasePrice = 1000,
                SalePrice = 1500,
                IsActive = true
            };
            unitOfWork.GoodRepository.Insert(good);
            return good;
        }

        /// <summary>
        /// Adds a purchase header and one line for the given quantity at a unit price of 1000; for
        /// example, 12 gives a line total of 12000. The line holds the header and good as objects,
        /// so their keys are filled in when the caller saves.
        /// </summary>
        static WhDocH NewPurchase(UnitOfWork unitOfWork, Good good, double quantity, DateTime date)
        {
            var header = new WhDocH
            {
                Branch_ID = 1,
                FinancialYear_ID = FinancialYearId,
                Fix_RecordStatusType_ID = 1,
                Fix_WhDocType1_ID = 1,
                Fix_WhDocType2_ID = 1,
                Warehouse_ID = WarehouseId,
                DocNo = 900001,
                FDate = "1405/09/27",
                MDate = date
            };
            unitOfWork.WhDocHRepository.Insert(header);
            unitOfWork.WhDocDRepository.Insert(new WhDocD
            {
                WhDocH = header,
                Good = good,
                Branch_ID = 1,
                FinancialYear_ID = FinancialYearId,
                InputValue = quantity,
                CalculatedInputValue = quantity,
                UnitPrice = 1000,
                TotalPrice = 1000 * (decimal)quantity
            });
            return header;
        }

        /// <summary>
        /// Inserts the header first and then each line, and leaves all of them unsaved.
        /// </summary>
        static DocH NewVoucher(UnitOfWork unitOfWork, string fDate, DateTime date, params DocD[] lines)
        {
            var header = new DocH { Branch_ID = 1, Fix_DocHType_ID = 14, FinancialYear_ID = FinancialYearId, FDate = fDate, MDate = date };
            unitOfWork.DocHRepository.Insert(header);
            foreach (var line in lines)
            {
                // Each line points at the header object, so its DocH_ID is set on save even though
                // the header has no id yet.
                line.DocH = header;
                unitOfWork.DocDRepository.Insert(line);
            }
            return header;
        }

        [Fact]
        public void StartUp_UnitOfWorkReadsTheDefaultUsersSettings()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // User 2 is the default user. The asserts check its coffer, its warehouse and that
                // it is an admin.
                var settings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(2);

                Assert.NotNull(settings);
                Assert.Equal(1, settings.Coffer_ID);
                Assert.Equal(WarehouseId, settings.Warehouse_ID);
                Assert.True(unitOfWork.UserInfoRepository.GetById((short)2).IsAdmin);
            }
        }

        [Fact]
        public void Person_SavedThroughTheMappingIsReadBackWithItsPersianName()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.PersonRepository.Insert(new Person
                {
                    Branch_ID = 1,
                    Fix_PersonType_ID = 2,
                    Fix_PersonRemainderType_ID = 1,
                    RowCode = code,
                    RowName = "مشتری آزمایشی",
                    IsActive = true
                });
                Assert.True(unitOfWork.Save());
            }
            // A second unit of work reads the person back from the database rather than from the
            // first context's tracked object, then removes it.
            using (var unitOfWork = new UnitOfWork())
            {
                var person = unitOfWork.PersonRepository.GetPersonByRowCode(code);
                Assert.Equal("مشتری آزمایشی", person.RowName);
                unitOfWork.PersonRepository.Delete(person);
                Assert.True(unitOfWork.Save());
            }
        }

        [Fact]
        public void StockView_SumsThePurchasedQuantity()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // The transaction is never committed, so the good and the purchase are gone when
                // the unit of work is disposed.
                unitOfWork.BeginTransaction();
                var good = NewGood(unitOfWork);
                NewPurchase(unitOfWork, good, 12, DateTime.Now);
                Assert.True(unitOfWork.Save());

                // The stock read runs on the same connection inside the open transaction, so it
                // sees the 12 that was saved but not committed.
                Assert.Equal(12, unitOfWork.GoodRepository.GetGoodStock(good.RowID, WarehouseId, FinancialYearId));
                // {fn IFNULL(...)} and "...Warehouse_ID=1and financialid=..." as GetGoodStocks sends them.
                Assert.Equal(12, unitOfWork.GoodRepository.GetGoodStocks(WarehouseId, FinancialYearId).Single(x => x.ID == good.RowID).Quantity);
            }
        }

        [Fact]
        public void DeleteDocD_ProcedureRemovesTheVouchersLines()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.BeginTransaction();
                // A 500 debit and a 500 credit make a balanced voucher with two lines for the
                // procedure to delete.
                var header = NewVoucher(unitOfWork, "1405/09/27", DateTime.Now,
                    new DocD { Branch_ID = 1, Fix_Acc1_ID = 3, Fix_Acc2Type_ID = 1, Acc2RowID = 1, BedPrice = 500 },
                    new DocD { Branch_ID = 1, Fix_Acc1_ID = 7, Fix_Acc2Type_ID = 3, Acc2RowID = 1, BesPrice = 500 });
                Assert.True(unitOfWork.Save());

                // Empty right after the procedure means it removed every line of that header.
                unitOfWork.DocDRepository.DeleteDocD(header.RowID);

                Assert.Empty(unitOfWork.DocDRepository.Get(x => x.DocH_ID == header.RowID).ToList());
            }
        }

        [Fact]
        public void GetServerDateTime_ReadsTheServersClock()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // SELECT getdate()
                var serverTime = unitOfWork.PersonRepository.GetServerDateTime();

                // Five minutes either way allows for any gap between the server's clock and the
                // local one.
                Assert.InRange(serverTime, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
            }
        }

        [Fact]
        public void BankAccountRemainder_ReadsTheDboTablesLines()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.BeginTransaction();
                // An account of its own, so that other tests' vouchers don't count.
                var account = new BankAccount { Branch_ID = 1, RowCode = "T" + Guid.NewGuid().ToString("N").Substring(0, 8), RowName = "test", IsActive = true, Fix_PersonRemainderType_ID = 1, RemainderTot = 0 };
                unitOfWork.BankAccountRepository.Insert(account);
                Assert.True(unitOfWork.Save());
                NewVoucher(unitOfWork, "1405/09/27", DateTime.Now,
                    new DocD { Branch_ID = 1, Fix_Acc1_ID = 5, Fix_Acc2Type_ID = 2, Acc2RowID = account.RowID, BedPrice = 7000 });
                Assert.True(unitOfWork.Save());

                // FROM dbo.DocD D INNER JOIN dbo.BankAccount B ...
                var remainder = unitOfWork.BankAccountRepository.GetBankAccountRemainder(account.RowID, FinancialYearId);

                // A single 7000 debit line gives a remainder of 7000.
                Assert.Equal(7000, remainder.Remainder);
                Assert.Equal(1, remainder.Type);
            }
        }

        [Fact]
        public void MaxReversion_TwoArgumentIsNullGivesTheMaxOrTheDefault()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // As the goods import sends it; a table with no Reversion yet gives the default.
                var expected = unitOfWork.GoodCodingSystemsRepository.Get().Select(x => x.Reversion).Max() ?? 1;
                // Both sides should give the same value, whether the table has Reversion values or
                // falls back to 1.
                Assert.Equal(expected, unitOfWork.GoodCodingSystemsRepository.GetIntScalar("select isnull(max(Reversion),1) from GoodCodingSystems"));
            }
        }

        [Fact]
        public void EhDocHGenerateDocNo_CastsTheNumberAsBigint()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.BeginTransaction();
                // With 41 saved for this type and year, the next number has to be 42.
                unitOfWork.EhDocHRepository.Insert(new EhDocH { Fix_EhDocType_ID = 1, Branch_ID = 1, FinancialYear_ID = FinancialYearId, DocNo = 41, FDate = "1405/09/27", MDate = DateTime.Now });
                Assert.True(unitOfWork.Save());

                Assert.Equal(42, unitOfWork.EhDocHRepository.GenerateDocNo(1, FinancialYearId));
            }
        }

        [Fact]
        public void PosResults_GiveTheTimeOfEachResult()
        {
            // The exact time is fixed so the time-only column can be compared to 10:20:30. The
            // search window is a minute either side of it, so only this row falls inside.
            var time = new DateTime(2026, 12, 18, 10, 20, 30);
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.BeginTransaction();
                unitOfWork.PosResultRepository.Insert(new POS_Result { POS_ID = 1, MDate = time, FDate = "1405/09/27", Status = "00", Price = 1200, Branch_ID = 1, InsertedBy = 2 });
                Assert.True(unitOfWork.Save());

                // CAST(result.MDate AS time(0)) SystemTime
                var result = unitOfWork.PosResultRepository.GetPosResults(time.AddMinutes(-1), time.AddMinutes(1), 0).Single();

                Assert.Equal(new TimeSpan(10, 20, 30), result.SystemTime);
            }
        }

        [Fact]
        public void MonthlyDayBook_TakesTheMonthFromTheVoucherDate()
        {
            // A day that no other test writes on.
            var date = new DateTime(2025, 1, 15, 10, 0, 0);
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.BeginTransaction();
                NewVoucher(unitOfWork, "1403/10/26", date,
                    new DocD { Branch_ID = 1, Fix_Acc1_ID = 3, Fix_Acc2Type_ID = 1, Acc2RowID = 1, BedPrice = 800 });
                Assert.True(unitOfWork.Save());

                // SUBSTRING(MAX(H.FDate), 0, 8)
                var rows = unitOfWork.DocDRepository.GetMonthlyDayBookAccumulative(date.Date, date.Date.AddDays(1), date.AddYears(-1), date.AddYears(1)).ToList();

                // SUBSTRING from position 0 with length 8 returns only the first seven characters
                // of FDate, which are the year, the slash and the month.
                Assert.Equal("1403/10", Assert.Single(rows).Date);
            }
        }

        [Fact]
        public void GoodCardex_StartsWithTheTurnoverBeforeTheFirstDay()
        {
            var day = new DateTime(2026, 12, 18);
            Good good;
            WhDocH before, inside;
            // These rows are committed rather than kept in a transaction, because the cardex reads
            // them through a separate unit of work.
            using (var unitOfWork = new UnitOfWork())
            {
                good = NewGood(unitOfWork);
                before = NewPurchase(unitOfWork, good, 5, day.AddDays(-3));
                inside = NewPurchase(unitOfWork, good, 2, day.AddHours(9));
                Assert.True(unitOfWork.Save());
            }
            try
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    // {fn ifnull(...)}, "...={warehouseId}and ..." and the date written as yyyy-MM-ddTHH:mm:ss.
                    var cardex = new WhDocDBLL(unitOfWork).GetGoodCardex(StringOrNumeric.String, "ShowAll", 0, "", "", "", good.RowID, day, day, WarehouseId, FinancialYearId);

                    // The first row sums what came before the day: the purchase of 5 made three
                    // days earlier.
                    Assert.Equal(5, cardex[0].Input);
                    // The 2 bought on the day itself bring the running balance to 5 + 2 = 7.
                    Assert.Equal(7, cardex.Last().AccountBalance);
                }
            }
            finally
            {
                // The lines of both headers are deleted, then the good, whatever the asserts did.
                using (var unitOfWork = new UnitOfWork())
                {
                    unitOfWork.DocDRepository.deleterangewhdocd(before.RowID);
                    unitOfWork.DocDRepository.deleterangewhdocd(inside.RowID);
                    unitOfWork.GoodRepository.Delete(good.RowID);
                    unitOfWork.Save();
                }
            }
        }

        [Fact]
        public void GoodCardex_OfAllWarehouses_StartsWithTheTurnoverBeforeTheFirstDay()
        {
            var day = new DateTime(2026, 12, 18);
            Good good;
            WhDocH before, inside;
            using (var unitOfWork = new UnitOfWork())
            {
                good = NewGood(unitOfWork);
                before = NewPurchase(unitOfWork, good, 5, day.AddDays(-3));
                inside = NewPurchase(unitOfWork, good, 2, day.AddHours(9));
                Assert.True(unitOfWork.Save());
            }
            try
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    // Warehouse 0 stands for all warehouses.
                    var cardex = new WhDocDBLL(unitOfWork).GetGoodCardex(StringOrNumeric.String, "ShowAll", 0, "", "", "", good.RowID, day, day, 0, FinancialYearId);

                    Assert.Equal(5, cardex[0].Input);
                    Assert.Equal(7, cardex.Last().AccountBalance);
                }
            }
            finally
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    unitOfWork.DocDRepository.deleterangewhdocd(before.RowID);
                    unitOfWork.DocDRepository.deleterangewhdocd(inside.RowID);
                    unitOfWork.GoodRepository.Delete(good.RowID);
                    unitOfWork.Save();
                }
            }
        }

        [Fact]
        public void GoodCardex_SearchedInAllFields_FindsTheDocumentsDate()
        {
            var day = new DateTime(2026, 12, 18);
            Good good;
            WhDocH inside;
            using (var unitOfWork = new UnitOfWork())
            {
                good = NewGood(unitOfWork);
                inside = NewPurchase(unitOfWork, good, 2, day.AddHours(9));
                Assert.True(unitOfWork.Save());
            }
            try
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    // The first row, the turnover before the first day, has no date.
                    var cardex = new WhDocDBLL(unitOfWork).GetGoodCardex(StringOrNumeric.String, "AllRows", 0, "1405", "", "", good.RowID, day, day, WarehouseId, FinancialYearId);

                    // The single match is the day's purchase, since the opening row has no date
                    // for the search text to match.
                    Assert.Equal(inside.RowID, Assert.Single(cardex).ID);
                }
            }
            finally
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    unitOfWork.DocDRepository.deleterangewhdocd(inside.RowID);
                    unitOfWork.GoodRepository.Delete(good.RowID);
                    unitOfWork.Save();
                }
            }
        }
    }
}
