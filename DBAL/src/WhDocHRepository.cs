/*
 * Reads and updates warehouse document header rows through one Entity Framework context, which the
 * generic base repository also uses, so both see the same tracked entities. New document numbers
 * come from two sources. GenerateDocNo reads a stored maximum per document type, and GetDailyDocNo
 * counts the documents that fall in the current day's window. Lookups filter headers by type,
 * number, user, good or deadline, and view queries apply a caller's expression and return the
 * query unexecuted. The reporting methods run raw SQL SUM or COUNT queries over a type, an
 * inclusive date range and a financial year, narrowed by an optional user, branch or coffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Infrastructure;
using Models;



namespace DBAL
{
    public class WhDocHRepository : GenericRepository<WhDocH>, IWhDocHRepository
    {
        /// <summary>
        /// Holds the context that was also handed to the base class, so entities changed here and
        /// through inherited members are saved together by one SaveChanges on that context.
        /// </summary>
        private MelreFenDBEntities _mydb;

        public WhDocHRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }

        /// <summary>
        /// Returns the stored MaxDocNo plus one for the given type. If no FactorDocNumbers row
        /// exists for the type, the whole expression is null and falls back to 1. For example, a
        /// stored maximum of 41 gives 42. The stored maximum is only read here and is not updated.
        /// </summary>
        public long GenerateDocNo(byte whDocType2Id)
        {
            return _mydb.FactorDocNumbers.FirstOrDefault(x => x.Fix_WhDocType2_ID == whDocType2Id)?.MaxDocNo + 1 ?? 1;
        }

        /// <summary>
        /// Returns at most 15 documents of type 21 inserted by the given user, newest MDate first,
        /// as a materialized list.
        /// </summary>
        public List<WhDocH> Get10LatestWhDocH(short userId)
        {
            return this._mydb.WhDocH
                .Where(x => x.Fix_WhDocType2_ID == 21 && x.InsertedBy == userId)
                .OrderByDescending(x => x.MDate)
                .Take(15)
                .ToList();
        }


        /// <summary>
        /// The predicate stays an expression tree, so the provider translates it into SQL. Nothing
        /// runs until the result is enumerated, and each enumeration queries the database again.
        /// </summary>
        public IEnumerable<WhDochView> GetWhDocHView(Expression<Func<WhDochView, bool>> exp)
        {
            return this._mydb.WhDochView.Where(exp);
        }

        /// <summary>
        /// Returns the first header with this type and number, or null when none matches. The query
        /// has no ordering, so if several rows share the pair, which one comes back is not fixed.
        /// </summary>
        public WhDocH GetFactorByDocNo(short whDocHTypeId, long docNo)
        {
            return _mydb.WhDocH.FirstOrDefault(x => x.Fix_WhDocType2_ID == whDocHTypeId && x.DocNo == docNo);
        }

        public WhDocH GetFactorByTableNum(short whDocHTypeId, long docNo)
        {
            return _mydb.WhDocH.FirstOrDefault(x => x.Fix_WhDocType2_ID == 7 && x.Table_ID == docNo);
        }

        /// <summary>
        /// When the type and number pair is not unique, the caller's row id breaks the tie. That
        /// fallback lookup filters on RowID alone and does not recheck type or number.
        /// </summary>
        public WhDocH GetFactorByDocNo2(short whDocHTypeId, long docNo, long whid)
        {
            var res1 = _mydb.WhDocH.Where(x => x.Fix_WhDocType2_ID == whDocHTypeId && x.DocNo == docNo);
            // Count() runs its own query. The following FirstOrDefault on the same query runs a
            // second one.
            if (res1.Count() > 1)
            {
                return _mydb.WhDocH.Where(x => x.RowID == whid).FirstOrDefault();
            }
            else
            {
                return res1.FirstOrDefault();
            }

        }


        /// <summary>
        /// Returns true if any document of the type is not marked settled and has a settlement
        /// deadline on or before now plus the given days. For example, days = 3 at noon on the 10th
        /// includes deadlines up to noon on the 13th. A negative value moves the cutoff into the
        /// past.
        /// </summary>
        public bool UnSettledFactors(short days, short whDocHTypeID)
        {
            var deadline = DateTime.Now.AddDays(days);
            return _mydb.WhDocH.Any(x => x.IsSettled != true &&
            x.MDateSettlementDeadline <= deadline && x.Fix_WhDocType2_ID == whDocHTypeID);
        }


        public void DocumentFinalizing(DateTime time, List<byte> whDochTypes)
        {
            // Extends the given day to 23:59:59, so every document dated on that calendar day or
            // earlier is selected, whatever time of day the caller passed.
            var time1 = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);
            var res = _mydb.WhDocH.Where(x => (x.MDate <= time1) && (whDochTypes.Contains(x.Fix_WhDocType2_ID))).ToList();
            foreach (var item in res)
            {
                // Only the tracked entities are changed here. The new status reaches the database
                // when the caller saves the shared context.
                item.Fix_RecordStatusType_ID = 2;
            }
        }

        /// <summary>
        /// Sums PayablePrice with SQL chosen by which optional filters are present. The date bounds
        /// are inclusive at both ends, and the financial year filter always applies, so the default
        /// 0 matches only rows whose FinancialYear_ID is 0.
        /// </summary>
        public decimal GetSumPayablePrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> res1;
            // A branch id of 0 counts as no branch filter, so 0 and null take the same SQL branch.
            branchId = (branchId == 0) ? null : branchId;
            if (userId == null && branchId == null)
            {
                // Values bind by position to @p0, @p1 and so on, so the argument order must follow
                // the placeholder numbering in each string.
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 and FinancialYear_ID=@p3 ", whDocHTypeId, time1, time2, financial);
            }
            else if (userId != null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, userId, financial);
            }
            else if (userId == null && branchId != null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Branch_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, branchId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, userId, branchId, financial);
            }
            // SUM yields NULL when no rows match, which the nullable element type carries and the
            // coalesce turns into 0.
            return res1?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// This overload always filters on the coffer and adds a branch filter only for a non-zero,
        /// non-null branch. Every other rule matches the user-based overload above.
        /// </summary>
        public decimal GetSumPayablePrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> res1;
            branchId = (branchId == 0) ? null : branchId;
            if (branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Coffer_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, cofferId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(PayablePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Coffer_ID = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, cofferId, branchId, financial);
            }
            return res1?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Counts documents with the same four filter combinations as the sums. COUNT(*) returns 0
        /// rather than NULL for no matches, so the coalesce only applies if no row is returned at
        /// all.
        /// </summary>
        public int GetWhDocHCount(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<int?> res1;
            branchId = (branchId == 0) ? null : branchId;
            if (userId == null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<int?>("SELECT COUNT(*) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 and FinancialYear_ID=@p3", whDocHTypeId, time1, time2, financial);
            }
            else if (userId != null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<int?>("SELECT COUNT(*) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, userId, financial);

            }
            else if (userId == null && branchId != null)
            {
                res1 = _mydb.Database.SqlQuery<int?>("SELECT COUNT(*) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Branch_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, branchId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<int?>("SELECT COUNT(*) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, userId, branchId, financial);
            }
            return res1?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Same filter selection as the PayablePrice sum, totalling SettlePrice instead. An empty
        /// match gives 0.
        /// </summary>
        public decimal GetSumSettlePrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> res1;
            branchId = (branchId == 0) ? null : branchId;
            if (userId == null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 and FinancialYear_ID=@p3", whDocHTypeId, time1, time2, financial);
            }
            else if (userId != null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, userId, financial);
            }
            else if (userId == null && branchId != null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Branch_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, branchId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, userId, branchId, financial);
            }
            return res1?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Coffer-based SettlePrice total. The branch filter is added only when a branch is given
        /// and is non-zero.
        /// </summary>
        public decimal GetSumSettlePrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> res1;
            branchId = (branchId == 0) ? null : branchId;
            if (branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Coffer_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, cofferId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(SettlePrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Coffer_ID = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, cofferId, branchId, financial);
            }
            return res1?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Totals DiscountPrice using the same user and branch filter combinations and inclusive
        /// date bounds as the other sums.
        /// </summary>
        public decimal GetSumDiscountPrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> res1;
            branchId = (branchId == 0) ? null : branchId;
            if (userId == null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 and FinancialYear_ID=@p3", whDocHTypeId, time1, time2, financial);
            }
            else if (userId != null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, userId, financial);

            }
            else if (userId == null && branchId != null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Branch_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, branchId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, userId, branchId, financial);
            }
            return res1?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Coffer-based DiscountPrice total. A zero or null branch leaves the branch out of the
        /// WHERE clause.
        /// </summary>
        public decimal GetSumDiscountPrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> res1;
            branchId = (branchId == 0) ? null : branchId;
            if (branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Coffer_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, cofferId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(DiscountPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Coffer_ID = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, cofferId, branchId, financial);
            }
            return res1?.FirstOrDefault() ?? 0;
        }


        /// <summary>
        /// Totals TotalPrice under the same four user and branch combinations. An empty match
        /// yields 0.
        /// </summary>
        public decimal GetSumTotalPrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> res1;
            branchId = (branchId == 0) ? null : branchId;
            if (userId == null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 and FinancialYear_ID=@p3", whDocHTypeId, time1, time2, financial);
            }
            else if (userId != null && branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, userId, financial);
            }
            else if (userId == null && branchId != null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Branch_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, branchId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND InsertedBy = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, userId, branchId, financial);
            }
            return res1?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Coffer-based TotalPrice total, with the branch filter applied only for a non-zero branch
        /// id.
        /// </summary>
        public decimal GetSumTotalPrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> res1;
            branchId = (branchId == 0) ? null : branchId;
            if (branchId == null)
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Coffer_ID = @p3 and FinancialYear_ID=@p4", whDocHTypeId, time1, time2, cofferId, financial);
            }
            else
            {
                res1 = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(TotalPrice) FROM WhDocH WHERE Fix_WhDocType2_ID = @p0 AND MDate >= @p1 AND MDate <= @p2 AND Coffer_ID = @p3 AND Branch_ID = @p4 and FinancialYear_ID=@p5", whDocHTypeId, time1, time2, cofferId, branchId, financial);
            }
            return res1?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Like the header view query, this returns an unexecuted query, and the caller's predicate
        /// is translated into SQL.
        /// </summary>
        public IEnumerable<SalesFactorProfit> GetSalesFactorProfits(Expression<Func<SalesFactorProfit, bool>> exp)
        {
            return this._mydb.SalesFactorProfit.Where(exp);
        }

        /// <summary>
        /// True when at least one header has this number and type. Callers can use it to reject a
        /// duplicate number before inserting.
        /// </summary>
        public bool WhDocHExist(long docNo, byte whDocType)
        {
            return _mydb.WhDocH.Where(x => x.DocNo == docNo && x.Fix_WhDocType2_ID == whDocType).Any();
        }

        /// <summary>
        /// Matches on both type ids and the good. There is no ordering, so when several rows match,
        /// which one is returned is not fixed.
        /// </summary>
        public WhDocH GetGoodFirstStockWhDocH(short whDocHType1Id, short whDocHType2Id, int goodId)
        {
            return _mydb.WhDocH.FirstOrDefault(x => x.Fix_WhDocType1_ID == whDocHType1Id &&
                x.Fix_WhDocType2_ID == whDocHType2Id && x.Good_ID == goodId);
        }

        /// <summary>
        /// Numbers documents per day: the result is the count of documents of the type dated inside
        /// today's window, plus one. For example, four documents already dated today give 5. An
        /// empty window gives 1.
        /// </summary>
        public long GetDailyDocNo(byte whDochType)
        {
            DateTime time1;
            DateTime time2;
            // Only the first settings row is read. Its MineDelay, in minutes, moves the clock used
            // to decide which day the window covers.
            AppSettings appSetting = _mydb.AppSettings.FirstOrDefault();
            long count = 0;
            // A missing delay becomes 0, so the window is then simply the current calendar day.
            var mineDelay = (appSetting.MineDelay.HasValue ? appSetting.MineDelay : 0).Value;
            var time = DateTime.Now.AddMinutes(mineDelay);
            // When the shift crosses midnight, the window is widened to span both calendar days.
            // For example, at 23:50 with a delay of 20, the window runs from 00:00 today to
            // 23:59:59 the next day. With a negative delay at 00:10, it runs from 00:00 yesterday to
            // 23:59:59 today.
            if (time.Date != DateTime.Now.Date)
            {
                var now = DateTime.Now;
                // The earlier and later of the shifted time and the real time are picked, so the
                // window is built correctly whether the delay is positive or negative.
                var first = time.Date < now.Date ? time : now;
                var last = time.Date > now.Date ? time : now;
                time1 = new DateTime(first.Year, first.Month, first.Day, 0, 0, 0);
                // The end of the window is 23:59:59 of the later of the two days.
                time2 = new DateTime(last.Year, last.Month, last.Day, 23, 59, 59);
            }
            else
            {
                // When the shifted time stays on today's date, the window is 00:00:00 to 23:59:59
                // of that single day.
                time1 = new DateTime(time.Year, time.Month, time.Day, 0, 0, 0);
                time2 = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);
            }

            // Both window bounds are inclusive. The number depends only on how many rows fall in
            // the window, not on the largest number already issued.
            var whdochs = _mydb.WhDocH.Where(x => (x.MDate >= time1) && (x.MDate <= time2)
              && x.Fix_WhDocType2_ID == whDochType);


            // Any() and Count() each run a query. When no rows match, count keeps its initial 0.
            if (whdochs.Any())
            {
                count = whdochs.Count();
            }
            return count += 1;
        }

        /// <summary>
        /// Returns the filtered view as an unexecuted query, translated into SQL when enumerated
        /// and run again on each enumeration.
        /// </summary>
        public IEnumerable<DeleteWhcodhView> GeDelete_tWhDocHView(Expression<Func<DeleteWhcodhView, bool>> exp)
        {
            return this._mydb.DeleteWhcodhView.Where(exp);
        }
    }
}
