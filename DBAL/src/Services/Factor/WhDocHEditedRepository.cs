/*
 * Entity Framework repository over WhDocH rows. It hands out next document numbers, finds
 * documents by number, type or good, detects unsettled ones with near deadlines, marks documents
 * as finalized, and computes totals and counts for reports. Every query goes through the context
 * given to the constructor, kept in _mydb. Status changes made here are only applied to tracked
 * entities and reach the database when that context is saved. The total and count methods send
 * parameterized SQL. They pick among user, branch and coffer filter combinations, all over the
 * same inclusive MDate range, and treat a branch id of 0 as no branch filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBAL.Repositories.Factor;
using Models;

namespace DBAL.Services.Factor
{
    /// <summary>
    /// Derives from GenericRepository over WhDocHEdited, but every method shown here reads WhDocH
    /// or FactorDocNumbers directly through _mydb.
    /// </summary>
    public class WhDocHEditedRepository : GenericRepository<WhDocHEdited>, IWhDocHEditRepository
    {
        /// <summary>
        /// The same context instance that is passed to the base constructor, kept so this class can
        /// query any entity set, not only the base type.
        /// </summary>
        private MelreFenDBEntities _mydb { get; set; }

        public WhDocHEditedRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }

        public long GenerateDocNo(byte whDocType2Id)
        {
            // Reads the stored MaxDocNo for the type and adds one. Example: MaxDocNo 57 gives 58.
            // When no FactorDocNumbers row exists, the ?. leaves docNo null and 1 is returned.
            // Nothing is written here, so the counter itself is not advanced by this call.
            var docNo = _mydb.FactorDocNumbers.FirstOrDefault(x => x.Fix_WhDocType2_ID == whDocType2Id)?.MaxDocNo + 1;
            return docNo.HasValue ? docNo.Value : 1;
        }

        public List<WhDocH> Get10LatestWhDocH(short userId)
        {
            // The type id 21 is fixed in the query. Returns at most ten of the user's documents of
            // that type, newest MDate first, or an empty list when there are none.
            return _mydb.WhDocH.Where(x => x.Fix_WhDocType2_ID == 21 && x.InsertedBy == userId).OrderByDescending(x => x.MDate).Take(10).ToList();
        }

        public WhDocH GetFactorByDocNo(short whDocHTypeId, long docNo)
        {
            // Returns the first document with this type and number, or null when none matches.
            return _mydb.WhDocH.FirstOrDefault(x => x.Fix_WhDocType2_ID == whDocHTypeId && x.DocNo == docNo);
        }

        public WhDocH GetFactorByDocNo2(short whDocHTypeId, long docNo,long whid)
        {
            // count is an unexecuted query, not a number. Count() runs it once, and
            // FirstOrDefault() below runs it again.
            var count = _mydb.WhDocH.Where(x => x.Fix_WhDocType2_ID == whDocHTypeId && x.DocNo == docNo);
            // When more than one document shares the type and number, the row id whid decides.
            // That lookup filters on RowID alone, without the type and number conditions. With
            // zero or one match, the match or null is returned.
            if (count.Count() > 1)
            {
                return _mydb.WhDocH.Where(x => x.RowID == whid).FirstOrDefault();
            }
            return count.FirstOrDefault() ;
        }

        public bool UnSettledFactors(short days, short whDocHTypeID)
        {
            // The cutoff is now plus days. Example: days 3 takes deadlines up to three days ahead
            // as well as every overdue one, while a negative value looks only at deadlines at
            // least that far in the past.
            var dt = DateTime.Now.AddDays(days);
            // != true admits both false and null IsSettled values under Entity Framework's default
            // null handling. Rows with a null deadline fail the <= test and are not counted.
            return _mydb.WhDocH.Any(x => x.IsSettled != true && x.MDateSettlementDeadline <= dt && x.Fix_WhDocType2_ID == whDocHTypeID);
        }

        public void DocumentFinalizing(DateTime time, List<byte> whDochTypes)
        {
            // Moves time to 23:59:59 of its own day so that later documents from that day are
            // included. Example: 5 March 10:00 becomes 5 March 23:59:59.
            var dt = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);
            // ToList loads the matches as tracked entities so the status change below can be saved
            // with the context. An empty type list matches no document.
            var whDocHs = _mydb.WhDocH.Where(x => x.MDate <= dt && whDochTypes.Contains(x.Fix_WhDocType2_ID)).ToList();
            foreach (var item in whDocHs)
            {
                item.Fix_RecordStatusType_ID = 2;
            }
        }

        public decimal GetSumPayablePrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null)
        {
            // A branch id of 0 is turned into null, so 0 means all branches. Example: userId 5
            // with branchId 0 takes the user-only query below.
            branchId = (branchId == 0) ? null : branchId;
            if ((!userId.HasValue) && (!branchId.HasValue))
            {
                // Neither filter is set, so the sum covers every document of the type whose MDate
                // lies in [time1, time2], both ends inclusive. SqlQuery binds {0}, {1}… as
                // parameters rather than pasting values into the text. SUM over no rows is NULL,
                // which ?? turns into 0.
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2}",
                        whDocHTypeId, time1, time2).FirstOrDefault();

                return result ?? default(decimal);
            }

            if ((userId.HasValue) && (!branchId.HasValue))
            {
                // Only the user filter applies; InsertedBy must equal userId.
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3}",
                        whDocHTypeId, time1, time2, userId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }

            if ((!userId.HasValue) && (branchId.HasValue))
            {
                // Only the branch filter applies; Branch_ID must equal the non-zero branchId.
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Branch_ID = {3}",
                        whDocHTypeId, time1, time2, branchId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }
            else
            {
                // Reached only when both userId and a non-zero branchId are set, so both
                // conditions are combined.
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3} AND Branch_ID = {4}",
                        whDocHTypeId, time1, time2, userId.Value, branchId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }


        }

        public decimal GetSumPayablePrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null)
        {
            // Same zero-to-null branch rule as the user overload. cofferId is always applied, so
            // this overload has no all-coffers form.
            branchId = (branchId == 0) ? null : branchId;
            if (!branchId.HasValue)
            {

                // Sums PayablePrice for one coffer across all branches. A NULL sum from an empty
                // match becomes 0.
                var result = _mydb.Database
                .SqlQuery<decimal?>(
                    "SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Coffer_ID = {3}",
                    whDocHTypeId, time1, time2, cofferId).FirstOrDefault();
                return result ?? default(decimal);
            }
            else
            {

                // Adds the branch condition to the coffer filter when a non-zero branchId was
                // given.
                var result = _mydb.Database
                .SqlQuery<decimal?>(
                    "SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Coffer_ID = {3} AND Branch_ID = {4}",
                    whDocHTypeId, time1, time2, cofferId, branchId.Value).FirstOrDefault();
                return result ?? default(decimal);
            }



        }

        public int GetWhDocHCount(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null)
        {

            // Uses the same four-way choice between user and branch filters, and the same
            // inclusive MDate range, as the PayablePrice sum, but counts rows.
            branchId = (branchId == 0) ? null : branchId;
            if ((!userId.HasValue) && (!branchId.HasValue))
            {
                // COUNT(*) returns 0 rather than NULL for no rows, so ?? only matters if the
                // result sequence itself is empty.
                var result = _mydb.Database
                    .SqlQuery<int?>(
                        "SELECT COUNT(*) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2}",
                        whDocHTypeId, time1, time2).FirstOrDefault();

                return result ?? default(int);
            }

            if ((userId.HasValue) && (!branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<int?>(
                        "SELECT COUNT(*) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3}",
                        whDocHTypeId, time1, time2, userId.Value).FirstOrDefault();

                return result ?? default(int);
            }

            if ((!userId.HasValue) && (branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<int?>(
                        "SELECT COUNT(*) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Branch_ID = {3}",
                        whDocHTypeId, time1, time2, branchId.Value).FirstOrDefault();
                return result ?? default(int);
            }
            else
            {
                // Both userId and a non-zero branchId are set here.
                var result = _mydb.Database
                    .SqlQuery<int?>(
                        "SELECT COUNT(*) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3} AND Branch_ID = {4}",
                        whDocHTypeId, time1, time2, userId.Value, branchId.Value).FirstOrDefault();

                return result ?? default(int);
            }

        }

        public decimal GetSumSettlePrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null)
        {
            // Totals SettlePrice with the same filter choice and NULL-to-0 handling as
            // GetSumPayablePrice. Example: branchId 0 with no userId runs the unfiltered query.
            branchId = (branchId == 0) ? null : branchId;
            if ((!userId.HasValue) && (!branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2}",
                        whDocHTypeId, time1, time2).FirstOrDefault();

                return result ?? default(decimal);
            }

            if ((userId.HasValue) && (!branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3}",
                        whDocHTypeId, time1, time2, userId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }

            if ((!userId.HasValue) && (branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Branch_ID = {3}",
                        whDocHTypeId, time1, time2, branchId.Value).FirstOrDefault();
                return result ?? default(decimal);
            }
            else
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3} AND Branch_ID = {4}",
                        whDocHTypeId, time1, time2, userId.Value, branchId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }

        }

        public decimal GetSumSettlePrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null)
        {
            // Coffer variant for SettlePrice. The coffer condition is always present, and the
            // branch condition is added only for a non-zero branchId.
            branchId = (branchId == 0) ? null : branchId;
            if (!branchId.HasValue)
            {

                var result = _mydb.Database
                .SqlQuery<decimal?>(
                    "SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Coffer_ID = {3}",
                    whDocHTypeId, time1, time2, cofferId).FirstOrDefault();

                return result ?? default(decimal);
            }
            else
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Coffer_ID = {3} AND Branch_ID = {4}",
                        whDocHTypeId, time1, time2, cofferId, branchId.Value).FirstOrDefault();
                return result ?? default(decimal);
            }

        }

        public decimal GetSumDiscountPrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null)
        {
            // Totals DiscountPrice. A null or zero branch with no user gives the plain
            // type-and-range sum, and an empty match gives 0.
            branchId = (branchId == 0) ? null : branchId;
            if ((!userId.HasValue) && (!branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2}",
                        whDocHTypeId, time1, time2).FirstOrDefault();

                return result ?? default(decimal);
            }

            if ((userId.HasValue) && (!branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3}",
                        whDocHTypeId, time1, time2, userId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }

            if ((!userId.HasValue) && (branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Branch_ID = {3}",
                        whDocHTypeId, time1, time2, branchId.Value).FirstOrDefault();
                return result ?? default(decimal);
            }
            else
            {
                // Both filters are set, so InsertedBy and Branch_ID must both match.
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3} AND Branch_ID = {4}",
                        whDocHTypeId, time1, time2, userId.Value, branchId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }

        }

        public decimal GetSumDiscountPrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null)
        {
            // Coffer variant for DiscountPrice, with the same zero-to-null branch rule.
            branchId = (branchId == 0) ? null : branchId;
            if (!branchId.HasValue)
            {
                var result = _mydb.Database
                .SqlQuery<decimal?>(
                    "SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Coffer_ID = {3}",
                    whDocHTypeId, time1, time2, cofferId).FirstOrDefault();
                return result ?? default(decimal);
            }

            else
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Coffer_ID = {3} AND Branch_ID = {4}",
                        whDocHTypeId, time1, time2, cofferId, branchId.Value).FirstOrDefault();
                return result ?? default(decimal);
            }

        }

        public decimal GetSumTotalPrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null)
        {
            // Totals TotalPrice. This method uses an else-if chain, but since every branch
            // returns, it chooses the same query as the other sums for each combination.
            branchId = (branchId == 0) ? null : branchId;
            if ((!userId.HasValue) && (!branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2}",
                        whDocHTypeId, time1, time2).FirstOrDefault();

                return result ?? default(decimal);
            }

            else if ((userId.HasValue) && (!branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3}",
                        whDocHTypeId, time1, time2, userId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }

            else if ((!userId.HasValue) && (branchId.HasValue))
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Branch_ID = {3}",
                        whDocHTypeId, time1, time2, branchId.Value).FirstOrDefault();
                return result ?? default(decimal);
            }
            else
            {
                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND InsertedBy = {3} AND Branch_ID = {4}",
                        whDocHTypeId, time1, time2, userId.Value, branchId.Value).FirstOrDefault();

                return result ?? default(decimal);
            }

        }

        public decimal GetSumTotalPrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null)
        {
            // Coffer variant for TotalPrice. Example: cofferId 3 with branchId 0 sums coffer 3
            // over every branch.
            branchId = (branchId == 0) ? null : branchId;
            if (!branchId.HasValue)
            {
                var result = _mydb.Database
                .SqlQuery<decimal?>(
                    "SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Coffer_ID = {3}",
                    whDocHTypeId, time1, time2, cofferId).FirstOrDefault();
                return result ?? default(decimal);
            }
            else
            {

                var result = _mydb.Database
                    .SqlQuery<decimal?>(
                        "SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = {0} AND MDate >= {1} AND MDate <= {2} AND Coffer_ID = {3} AND Branch_ID = {4}",
                        whDocHTypeId, time1, time2, cofferId, branchId.Value).FirstOrDefault();
                return result ?? default(decimal);
            }

        }

        public bool WhDocHExist(long docNo, byte whDocType)
        {
            // True when any document of the type already has this number. Any stops at the first
            // match instead of counting all of them.
            return _mydb.WhDocH.Where(x => x.DocNo == docNo && x.Fix_WhDocType2_ID == whDocType).Any();
        }

        public WhDocH GetGoodFirstStockWhDocH(short whDocHType1Id, short whDocHType2Id, int goodId)
        {
            // The first document that matches both type ids and the good, or null. No ordering is
            // applied before FirstOrDefault.
            return _mydb.WhDocH.FirstOrDefault(x => x.Fix_WhDocType1_ID == whDocHType1Id && x.Fix_WhDocType2_ID == whDocHType2Id && x.Good_ID == goodId);
        }

        public long GetDailyDocNo(byte whDochType)
        {
            DateTime dt1;
            DateTime dt2;
            // Expects at least one AppSettings row. With none, appSett is null and reading
            // MineDelay on the next line throws a NullReferenceException.
            AppSettings appSett = _mydb.AppSettings.FirstOrDefault();
            long rowgCount = 0;
            // MineDelay is used as minutes, since it feeds AddMinutes. A null value means no shift
            // and keeps the window on today.
            double d = appSett.MineDelay != null ? Convert.ToDouble(appSett.MineDelay) : 0;
            // A positive MineDelay that reaches past midnight shifts the window. The window then
            // spans from the earlier of the two dates to the end of the later one.
            if (DateTime.Now.AddMinutes(d).Date != DateTime.Now.Date)
            {
                // A negative delay that reaches back before midnight is handled the same way. At
                // 00:30 on the 6th with MineDelay -60, now minus 60 is 23:30 on the 5th, so dt1 is
                // the 5th at 00:00 and dt2 is the 6th at 23:59:59. With +120 at 23:00 on the 5th,
                // the window is also from the 5th to the end of the 6th.
                dt1 = d < 0 ? DateTime.Now.AddMinutes(d).Date : DateTime.Now.Date;
                dt2 = (d < 0 ? DateTime.Now.Date : DateTime.Now.AddMinutes(d).Date).AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            else
            {
                // When the delay does not cross midnight, the window is just the current calendar
                // day.
                dt1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                dt2 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            }
            // Selects documents of the type with MDate inside the window, both ends inclusive. The
            // query runs only when Any or Count is called.
            var rowGeneral = _mydb.WhDocH.Where(x => x.MDate >= dt1 && x.MDate <= dt2 && x.Fix_WhDocType2_ID == whDochType);
            // With no rows, rowgCount stays 0 and the result is 1, so the first document in a
            // window gets 1. With 4 rows the result is 5.
            if (rowGeneral.Any())
            {
                rowgCount = rowGeneral.Count();
            }
            return rowgCount = rowgCount + 1;
        }
    }
}
