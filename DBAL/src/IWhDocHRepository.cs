/*
 * Declares warehouse document header access: document numbers, lookups by number, recent documents
 * per user, views, finalizing, profit rows, and price sums and counts over a date range. Each sum
 * comes as two overloads, one filtered by a nullable short user id and one by an int coffer id;
 * both take an optional branch id and a financial value that defaults to 0.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DBAL
{
    public interface IWhDocHRepository
    {
        bool UnSettledFactors(short days, short whDocHTypeID);

        long GenerateDocNo(byte whDocType2Id);

        WhDocH GetFactorByDocNo(short whDocHTypeId, long docNo);

        /// <summary>
        /// Two short document types and a good id select the header holding that good's first
        /// stock.
        /// </summary>
        WhDocH GetGoodFirstStockWhDocH(short whDocHType1Id, short whDocHType2Id, int goodId);

        List<WhDocH> Get10LatestWhDocH(short userId);

        IEnumerable<WhDochView> GetWhDocHView(Expression<Func<WhDochView, bool>> exp);

        /// <summary>
        /// Finalizing takes a time plus the list of byte document types to act on.
        /// </summary>
        void DocumentFinalizing(DateTime time, List<byte> whDochTypes);

        /// <summary>
        /// Callers choose between the user-filtered and coffer-filtered forms by the type of the
        /// fourth argument: a short or null user id, or an int coffer id.
        /// </summary>
        decimal GetSumPayablePrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0);

        decimal GetSumPayablePrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null, int financial = 0);

        decimal GetSumTotalPrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0);

        decimal GetSumTotalPrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null, int financial = 0);

        decimal GetSumSettlePrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0);

        decimal GetSumSettlePrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null, int financial = 0);

        decimal GetSumDiscountPrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0);

        decimal GetSumDiscountPrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null, int financial = 0);

        /// <summary>
        /// The count has only the user-filtered form; no coffer overload exists for it.
        /// </summary>
        int GetWhDocHCount(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0);

        IEnumerable<SalesFactorProfit> GetSalesFactorProfits(Expression<Func<SalesFactorProfit, bool>> exp);

        long GetDailyDocNo(byte whDochType);
    }
}
