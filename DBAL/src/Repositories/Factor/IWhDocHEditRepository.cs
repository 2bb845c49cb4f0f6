/*
 * Declares the same header operations as IWhDocHRepository, in the Factor namespace, without the
 * view and profit queries; its sum and count methods take no financial parameter.
 */
using Models;
using System;
using System.Collections.Generic;

namespace DBAL.Repositories.Factor
{
    public interface IWhDocHEditRepository
    {
        bool UnSettledFactors(short days, short whDocHTypeID);

        long GenerateDocNo(byte whDocType2Id);

        /// <summary>
        /// Lookups by number pair a short document type with a long document number.
        /// </summary>
        WhDocH GetFactorByDocNo(short whDocHTypeId, long docNo);

        WhDocH GetGoodFirstStockWhDocH(short whDocHType1Id, short whDocHType2Id, int goodId);

        List<WhDocH> Get10LatestWhDocH(short userId);

        void DocumentFinalizing(DateTime time, List<byte> whDochTypes);

        /// <summary>
        /// Sums again come paired: a nullable short user id or an int coffer id, each with an
        /// optional branch id.
        /// </summary>
        decimal GetSumPayablePrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null);

        decimal GetSumPayablePrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null);

        decimal GetSumTotalPrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null);

        decimal GetSumTotalPrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null);

        decimal GetSumSettlePrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null);

        decimal GetSumSettlePrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null);

        decimal GetSumDiscountPrice(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null);

        decimal GetSumDiscountPrice(short whDocHTypeId, DateTime time1, DateTime time2, int cofferId, int? branchId = null);

        /// <summary>
        /// As in the main header repository, the count exists only in the user-filtered form.
        /// </summary>
        int GetWhDocHCount(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null);

        /// <summary>
        /// Daily numbers are requested per byte document type and returned as long.
        /// </summary>
        long GetDailyDocNo(byte whDochType);
    }
}
