/*
 * Provides data access for goods on top of a generic repository that shares one Entity Framework
 * context, held in _mydb. Each good that is inserted or updated gets a revision number one above
 * the current maximum. Callers can compare the per-table maximum revisions, server-id lookups and
 * "updated since" queries against that number to fetch only changed rows. The class also resolves
 * goods by code or id, falling back from the good table to its coding-system rows, and generates
 * the next numeric row code. Its remaining methods return discounts, stock, filtered views and
 * joined price-change reports, and many of their results are queryables that run only when
 * enumerated.
 */
#region Imports
using Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
#endregion

namespace DBAL
{
    public class GoodRepository : GenericRepository<Good>, IGoodRepository
    {
        #region Methods

        /// <summary>
        /// This is the same context object that the constructor passes to the base repository, so
        /// these queries and the base Insert and Update work against one instance.
        /// </summary>
        private MelreFenDBEntities _mydb;
        public GoodRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }

        public override bool Insert(Good good)
        {
            // The revision is the table-wide maximum plus one. For example, a maximum of 41 gives
            // 42, and an empty table gives 0 + 1 = 1.
            good.Reversion = GetMaxGoodReversion() + 1;
            return base.Insert(good);
        }

        public override bool Update(Good good)
        {
            // Updates also raise the revision, so an edited good appears in GetUpdatedGoods for
            // any earlier maximum.
            good.Reversion = GetMaxGoodReversion() + 1;
            return base.Update(good);
        }

        public Good GetGoodByRowCode(string code,byte goodTypeId)
        {
            // The first try needs an active good of the given type. The two fallbacks below check
            // neither the type nor the active flag. If nothing matches, the method returns null.
            var good = _mydb.Good.FirstOrDefault(x => x.RowCode == code && x.Fix_GoodType_ID == goodTypeId && x.IsActive == true);
            if (good != null)
                return good;
            else
            {
                // The null-conditional operator makes the result null when no coding row has this
                // code, so the chain moves on to the measure-unit coding rows.
                var goodCodding = _mydb.GoodCodingSystems.FirstOrDefault(x => x.RowCode == code)?.Good;
                if (goodCodding != null)
                    return goodCodding;
                else
                    return _mydb.GoodMeasureUnitCodingSystems.FirstOrDefault(x => x.RowCode == code)?.GoodMeasureUnit?.Good;
            }
        }

        public Good GetGoodByRowID(long code, byte goodTypeId)
        {
            // This is the same three-step fallback as GetGoodByRowCode, except that the id is
            // compared with each table's own RowID.
            var good = _mydb.Good.FirstOrDefault(x => x.RowID == code && x.Fix_GoodType_ID == goodTypeId && x.IsActive == true);
            if (good != null)
                return good;
            else
            {
                var goodCodding = _mydb.GoodCodingSystems.FirstOrDefault(x => x.RowID == code)?.Good;
                if (goodCodding != null)
                    return goodCodding;
                else
                    return _mydb.GoodMeasureUnitCodingSystems.FirstOrDefault(x => x.RowID == code)?.GoodMeasureUnit?.Good;
            }
        }

        public int GetMaxGoodReversion()
        {
            // Max over a nullable column gives null on an empty table, and ?? turns that into 0.
            // The other GetMax methods follow the same pattern.
            return _mydb.Good.Max(x => x.Reversion) ?? 0;
        }

        public int GetMaxCodingSystemsReversion()
        {
            return _mydb.CodingSystems.Max(x => x.Reversion) ?? 0;
        }

        public int GetMaxGoodCodingSystemsReversion()
        {
            return _mydb.GoodCodingSystems.Max(x => x.Reversion) ?? 0;
        }

        public int GetMaxGoodMeasureUnitCodingSystemsReversion()
        {
            return _mydb.GoodMeasureUnitCodingSystems.Max(x => x.Reversion) ?? 0;
        }

        public CodingSystems GetCodingSystemsByServerId(short serverId)
        {
            // Returns null when no local row has this server id.
            return _mydb.CodingSystems.FirstOrDefault(x => x.ServerRowID == serverId);
        }

        public GoodCodingSystems GetGoodCodingSystemsByServerId(int serverId)
        {
            return _mydb.GoodCodingSystems.FirstOrDefault(x => x.ServerRowID == serverId);
        }

        public GoodMeasureUnitCodingSystems GetGoodMeasureUnitCodingSystemsByServerId(int serverId)
        {
            return _mydb.GoodMeasureUnitCodingSystems.FirstOrDefault(x => x.ServerRowID == serverId);
        }

        public int GetMaxGoodMeasureUnitReversion()
        {
            return _mydb.GoodMeasureUnit.Max(x => x.Reversion) ?? 0;
        }

        public GoodMeasureUnit GetGoodMeasureUnitByServerId(int serverId)
        {
            return _mydb.GoodMeasureUnit.FirstOrDefault(x => x.ServerRowID == serverId);
        }

        public int GetMaxTableDiscountReversion()
        {
            return _mydb.Table_Discount.Max(x => x.Reversion) ?? 0;
        }
        
        public Table_Discount GetTableDiscountByServerId(int serverId)
        {
            return _mydb.Table_Discount.FirstOrDefault(x => x.ServerRowID == serverId);
        }
        
        public bool HasGoodReachedOrderPoint()
        {
            // Inner-joins each good to its all-warehouse stock row by RowID, so a good with no
            // stock row is left out. The method returns true as soon as one joined quantity is
            // below its order point.
            return _mydb.Good.Join(_mydb.GoodAllWarehouseStock,
                g => g.RowID,
                s => s.RowID,
                (g, s) => new { s.quantity, g.OrderPoint })
                .Any(x => x.quantity < x.OrderPoint);
        }

        public double GetGoodStock(int goodID, int warehouseID, short financialYearId)
        {
            // Returns 0 when the good has no stock row for this warehouse and financial year.
            return _mydb.StockView.FirstOrDefault(x => x.Good_ID == goodID && x.Warehouse_ID == warehouseID && x.FinancialYear_ID == financialYearId)?.stock ?? 0;
        }

        public IEnumerable<GoodView> GetGoodView(Expression<Func<GoodView, bool>> exp)
        {
            return _mydb.GoodView.Where(exp);
        }

        public IEnumerable<Models.GoodSearchModel> GetGoodStocks(int warehouseId, short financialYearId)
        {
            try
            {
                // The IFNULL escape reports a quantity of 0 when the left join finds no stock row.
                var components =_mydb.Database.SqlQuery<Models.GoodSearchModel>(@"select g.RowID ID, g.RowCode ProductBarcode,g.PurchasePrice, g.RowName ProductName, {fn IFNULL(s.quantity, 0)} Quantity, m.RowName SmallestUnit, g.SalePrice from Good g left outer join GoodStockReport s on g.RowID = s.ID inner join MeasureUnit m on g.Main_MeasureUnit_ID = m.RowID where  g.IsActive=1 and s.Warehouse_ID="+ warehouseId + "and financialid="+ financialYearId);
                // ToList runs the query inside the try, so execution errors are caught here rather
                // than during later enumeration.
                return components.ToList();
            }
            catch
            {
                // Any exception makes this return null instead of a list, so callers need to check
                // for null as well as for an empty result.
                return null;
            }
        }

        public IEnumerable<GoodOtherUnitView> GetGoodOtherUnitView()
        {
            // Returns the set itself, so enumerating it loads the whole view.
            return _mydb.GoodOtherUnitView;
        }

        public IEnumerable<GoodView> GetUpdatedGoods(int maxReversion)
        {
            // The comparison is strict: passing the highest revision already held returns only
            // newer rows, and passing 0 returns every row whose revision is above 0.
            return _mydb.GoodView.Where(x => x.Reversion > maxReversion);
        }

        public IEnumerable<GoodOtherUnitView> GetUpdatedGoodOtherUnit(int maxReversion)
        {
            return _mydb.GoodOtherUnitView.Where(x => x.Reversion > maxReversion);
        }

        /// <summary>
        /// Produces one more than the largest numeric code already in use. Codes that long.TryParse
        /// cannot read are skipped. For example, "7", "12" and "A3" give 13, and no numeric codes
        /// give 1.
        /// </summary>
        public long GenerateRowCode(byte goodTypeId)
        {
            List<long> codes = new List<long>();
            long longCode = 0;

            // Type 1 takes its codes from both coding-system tables and not from the Good table,
            // so it does not see codes stored only on goods of type 1.
            if (goodTypeId == 1)
            {
                var preCode = _mydb.GoodCodingSystems.Select(x => new { code = x.RowCode } )
                    .Concat(_mydb.GoodMeasureUnitCodingSystems.Select(x => new { code = x.RowCode }));

                // Every candidate code is loaded and parsed in memory, because the parse cannot be
                // translated to SQL.
                foreach (var item in preCode)
                {
                    if (long.TryParse(item.code, out longCode))
                        codes.Add(longCode);
                }
            }
            else
            {
                var preCode = _mydb.Good.Where(x => x.Fix_GoodType_ID == goodTypeId).Select(x => new { code = x.RowCode });
                foreach (var item in preCode)
                {
                    if (long.TryParse(item.code, out longCode))
                        codes.Add(longCode);
                }
            }

            var code = codes.Count() > 0 ? codes.Max() + 1 : 1;

            return code;
        }

        public long GenerateRowCodeByCodingSystemId(int codingId)
        {
            List<long> codes = new List<long>();

            // This is the same max-plus-one scheme, but it only counts codes that belong to the
            // given coding system, in both coding tables.
            var preCode = _mydb.GoodCodingSystems.Where(x => x.CodingSystems_ID == codingId).Select(x => new { code = x.RowCode }).Concat(
                         _mydb.GoodMeasureUnitCodingSystems.Where(x => x.CodingSystems_ID == codingId).Select(x => new { code = x.RowCode }));

            long longCode = 0;
            foreach (var item in preCode)
            {
                if (long.TryParse(item.code, out longCode))
                    codes.Add(longCode);
            }

            var code = codes.Count() > 0 ? codes.Max() + 1 : 1;

            return code;
        }

        public double GetDiscountGroupGoodPercent(int goodId)
        {
            // The result stays 0 unless the good's discount group exists and is active.
            double discount = 0;
            var good = _mydb.Good.Find(goodId);
            var discountGood = good.DiscountGroupGood;
            if (discountGood != null && discountGood.IsActive)
                if (discountGood.IsScheduled == true)
                {
                    // Value is read unconditionally here, so a scheduled group needs both MDate1
                    // and MDate2 to be set.
                    var fDate = discountGood.MDate1.Value;
                    var mDate = discountGood.MDate2.Value;
                    // The start is moved to midnight and the end to 23:59:59, so the window covers
                    // whole days. For example, day 1 to day 3 includes all of day 3.
                    var fd = new DateTime(fDate.Year, fDate.Month, fDate.Day, 0, 0, 0);
                    var md = new DateTime(mDate.Year, mDate.Month, mDate.Day, 23, 59, 59);
                    
                    if (DateTime.Now >= fd && DateTime.Now <= md)
                        discount = discountGood.DiscountPercent;
                }
                else
                    discount = discountGood.DiscountPercent;

            return discount;
        }

        public IEnumerable<Models.GoodChangesPriceModel> GetGoodPriceChanges(Expression<Func<Models.GoodChangesPriceModel, bool>> exp)
        {
            // Both joins are inner joins, so a price change is dropped when its good or user is
            // missing. The caller's filter is applied after the projection, so it works on the
            // model's fields.
            return _mydb.ChangePrice
                .Join(_mydb.Good, changePrice => changePrice.Good_id, good => (long)good.RowID,
                    (changePrice, good) => new { good, changePrice })
                .Join(_mydb.UserInfo, c => c.changePrice.User_id, u => (int)u.RowID,
                    (c, u) => new Models.GoodChangesPriceModel()
                    {
                        ID = c.changePrice.RowID,
                        GoodID = c.good.RowID,
                        GoodName = c.good.RowName,
                        OldPrice = c.changePrice.oldprice,
                        NewPrice = c.changePrice.newprice,
                        FDate = c.changePrice.Fdate,
                        MDate = c.changePrice.Mdate,
                        InsertedByID = u.RowID,
                        InsertedBy = u.RowName,
                        Time = c.changePrice.Inserttime.ToString().Substring(0, 5)
                    }
                ).Where(exp);
        }

        public IEnumerable<Models.GoodPurchasePriceChangesModel> GetGoodPurchasePriceChanges(Expression<Func<Models.GoodPurchasePriceChangesModel, bool>> exp)
        {
            // Inner-joins each purchase-price change to its user, then applies the caller's filter
            // to the projected model.
            return _mydb.GoodPurchasePriceChanges.Join(_mydb.UserInfo, g => g.UserID, u => (int)u.RowID, (g, u) => new Models.GoodPurchasePriceChangesModel
            {
                ID = g.RowID,
                GoodID = g.GoodID,
                GoodName = g.Good.RowName,
                OldPrice = g.OldPrice,
                NewPrice = g.NewPrice,
                FDate = g.FDate,
                MDate = g.MDate,
                Time = g.InsertTime,
                UserID = g.UserID,
                UserName = u.RowName,
                BranchID = g.BranchID
            }).Where(exp);
        }

        public IEnumerable<GoodStockReport> GetExistingGood(int goodID)
        {
            return _mydb.GoodStockReport.Where(x => x.ID == goodID);
        }

        public IEnumerable<GoodStockReport> GetGoodStockReport(Expression<Func<GoodStockReport, bool>> exp)
        {
            return _mydb.GoodStockReport.Where(exp);
        }

        public IEnumerable<GoodStockReportAllWarehouse> GetGoodStockReportAllWarehouse(Expression<Func<GoodStockReportAllWarehouse, bool>> exp = null)
        {
            // Without a filter, the whole view is returned.
            if (exp != null)
                return _mydb.GoodStockReportAllWarehouse.Where(exp);
            else
                return _mydb.GoodStockReportAllWarehouse;
        }

        public decimal GetAveragePurchasePrice(int goodId)
        {
            // Returns 0 when the good has no average-price row.
            return _mydb.AveragePrice.FirstOrDefault(x => x.GoodID == goodId)?.PurchaseAverage ?? 0;
        }

        #endregion
    }
}
