/*
 * Declares the goods data contract: the highest Reversion of goods and their coding, unit and
 * discount tables, single-row fetches by server id or row code, stock and price-change reports,
 * and row-code generation. Stock figures are requested per warehouse and financial year.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DBAL
{
    public interface IGoodRepository
    {
        /// <summary>
        /// Each GetMax...Reversion method returns an int, the same type that GetUpdatedGoods and
        /// GetUpdatedGoodOtherUnit accept as maxReversion.
        /// </summary>
        int GetMaxGoodReversion();

        int GetMaxCodingSystemsReversion();

        int GetMaxGoodCodingSystemsReversion();

        int GetMaxGoodMeasureUnitCodingSystemsReversion();

        int GetMaxGoodMeasureUnitReversion();

        int GetMaxTableDiscountReversion();

        Good GetGoodByRowCode(string code, byte goodTypeId);

        /// <summary>
        /// CodingSystems is looked up by a short server id, while the other ByServerId lookups take
        /// an int.
        /// </summary>
        CodingSystems GetCodingSystemsByServerId(short serverId);

        GoodCodingSystems GetGoodCodingSystemsByServerId(int serverId);

        GoodMeasureUnitCodingSystems GetGoodMeasureUnitCodingSystemsByServerId(int serverId);

        GoodMeasureUnit GetGoodMeasureUnitByServerId(int serverId);
        Table_Discount GetTableDiscountByServerId(int serverId);

        bool HasGoodReachedOrderPoint();

        double GetGoodStock(int goodID, int warehouseID, short financialYearId);

        IEnumerable<GoodSearchModel> GetGoodStocks(int warehouseId, short financialYearId);

        IEnumerable<GoodView> GetGoodView(Expression<Func<GoodView, bool>> exp);

        IEnumerable<GoodOtherUnitView> GetGoodOtherUnitView();

        IEnumerable<GoodView> GetUpdatedGoods(int maxReversion);

        IEnumerable<GoodOtherUnitView> GetUpdatedGoodOtherUnit(int maxReversion

            );

        /// <summary>
        /// These report methods take a LINQ expression over their own result type as the filter.
        /// </summary>
        IEnumerable<GoodChangesPriceModel> GetGoodPriceChanges(Expression<Func<GoodChangesPriceModel, bool>> exp);

        IEnumerable<GoodPurchasePriceChangesModel> GetGoodPurchasePriceChanges(Expression<Func<GoodPurchasePriceChangesModel, bool>> exp);

        IEnumerable<GoodStockReport> GetGoodStockReport(Expression<Func<GoodStockReport, bool>> exp);

        IEnumerable<GoodStockReportAllWarehouse> GetGoodStockReportAllWarehouse(Expression<Func<GoodStockReportAllWarehouse, bool>> exp);

        IEnumerable<GoodStockReport> GetExistingGood(int goodID);

        /// <summary>
        /// Row codes come back as long, keyed either by a byte good type or by an int coding system
        /// id.
        /// </summary>
        long GenerateRowCode(byte goodTypeId);

        long GenerateRowCodeByCodingSystemId(int codingId);

        double GetDiscountGroupGoodPercent(int goodId);

        decimal GetAveragePurchasePrice(int goodId);
    }
}
