/*
 * Reads warehouse document lines and the report views over them through a context the caller
 * passes in. Methods that return Where(exp) hand back the query itself, which runs only when
 * enumerated, while the others load lists. GetGoodStockRialValue can replace stock rows' purchase
 * averages with ones computed from input lines, and GetGoodFactorsView totals sales per good. Both
 * item reports go through GetReportItems, and WhDocD_Sum_InputOutput runs caller-built SQL on the
 * context's connection.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DBAL
{
    public class WhDocDRepository : GenericRepository<WhDocD>, IWhDocDRepository
    {
        /// <summary>
        /// The caller's context, also given to the base repository; this class never disposes it.
        /// </summary>
        MelreFenDBEntities _mydb;
        public WhDocDRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public IEnumerable<WhDocD> GetByWhDoHId(int whDocHId)
        {
            return _mydb.WhDocD.Where(x => x.WhDocH_ID == whDocHId).ToList();
        }

        public IEnumerable<WhDocDItems> GetWhDocDView(Expression<Func<WhDocDItems, bool>> exp)
        {
            // Deferred: exp must be translatable by Entity Framework, and the context must still
            // be open when the caller enumerates the result.
            return _mydb.WhDocDItems.Where(exp);
        }

        public IEnumerable<WhdocDview> GetWhDocDViewnew(Expression<Func<WhdocDview, bool>> exp)
        {
            return _mydb.WhdocDview.Where(exp);
        }

        /// <summary>
        /// The item rows of one warehouse document.
        /// </summary>
        public IEnumerable<WhDocDItems> getitems(int whDocHId)
        {
            // Reads the items view by its WhDocHID column, unlike GetByWhDoHId, which reads the
            // WhDocD table.
            return _mydb.WhDocDItems.Where(x => x.WhDocHID == whDocHId).ToList();
        }

        /// <summary>
        /// Stock rows of the view that T names: GoodStockReport (one warehouse) or
        /// GoodStockReportAllWarehouse. With purchaseAverage the average purchase price is taken
        /// from the inputs of the year (TotalPrice / InputValue), with purchaseAverageBetween from
        /// the inputs between the two days only; otherwise the view's own values stay.
        /// </summary>
        public IEnumerable<T> GetGoodStockRialValue<T>(int warehouseId, bool purchaseAverage, bool goodHasStock, bool purchaseAverageBetween, DateTime time1, DateTime time2, int financial)
        {
            // T must be GoodStockReportAllWarehouse or GoodStockReport; any other T reads
            // GoodStockReport, and the final Cast<T> then fails.
            List<object> rows;
            // warehouseId is used only for GoodStockReport. With goodHasStock true, only rows with
            // Quantity above 0 are kept; with false, all rows are kept.
            if (typeof(T) == typeof(GoodStockReportAllWarehouse))
                rows = _mydb.GoodStockReportAllWarehouse.Where(x => x.financialid == financial && (!goodHasStock || x.Quantity > 0)).ToList<object>();
            else
                rows = _mydb.GoodStockReport.Where(x => x.Warehouse_ID == warehouseId && x.financialid == financial && (!goodHasStock || x.Quantity > 0)).ToList<object>();
            if (purchaseAverage || purchaseAverageBetween)
            {
                // These are the input lines of the year. Rows with InputValue 0 are left out, so a
                // good enters the averages only through lines that received stock.
                var inputs = _mydb.WhDocD.Where(x => x.InputValue != 0 && x.FinancialYear_ID == financial);
                if (purchaseAverageBetween)
                {
                    // The two days are widened to whole days, from 00:00:00 on time1 to 23:59:59
                    // on time2, so their time parts don't narrow the range. The header's MDate is
                    // what gets compared.
                    var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
                    var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
                    inputs = inputs.Where(x => x.WhDocH.MDate >= date1 && x.WhDocH.MDate <= date2);
                }
                // Grouping and summing run in the database, and the division runs in memory. For
                // example, inputs of 4 for 1000 and 2 for 600 give 1600 / 6 ≈ 266.67 for that
                // good.
                var averages = inputs.GroupBy(x => x.Good_ID)
                    .Select(g => new { GoodId = g.Key, Price = g.Sum(x => x.TotalPrice), Quantity = g.Sum(x => x.InputValue) })
                    .ToList()
                    .ToDictionary(x => x.GoodId, x => x.Price / (decimal)x.Quantity);
                // dynamic sets these property names at run time, so both view types need ID,
                // Quantity, PurchaseAverage and ValueBasedOnAverage. Only the loaded objects
                // change; nothing is saved here.
                foreach (dynamic row in rows)
                {
                    // A good with no input lines is not in the dictionary, so its PurchaseAverage
                    // and ValueBasedOnAverage are set to 0.
                    averages.TryGetValue((int)row.ID, out decimal average);
                    row.PurchaseAverage = average;
                    row.ValueBasedOnAverage = (double)average * row.Quantity;
                }
            }
            return rows.Cast<T>().ToList();
        }

        public IEnumerable<GoodSaleByCategoryView> GetGoodSaleByCategoryView(Expression<Func<GoodSaleByCategoryView, bool>> exp)
        {
            return _mydb.GoodSaleByCategoryView.Where(exp);
        }

        public IEnumerable<GoodFactorsView> GetGoodFactorsView(Expression<Func<GoodFactorsView, bool>> exp)
        {
            return _mydb.GoodFactorsView.Where(exp);
        }

        /// <summary>
        /// Sales (document type 21) per good between the two dates, in the given categories (all
        /// when none is given) and branch (all when 0), with each good's share of the total.
        /// </summary>
        public IEnumerable<GoodSaleByCategoryModel> GetGoodFactorsView(DateTime date1, DateTime dat2, List<int> categoryId, int branchId)
        {
            // Unlike the stock method, the dates are compared as given, so a dat2 at midnight
            // leaves out the rest of that day. branchId 0 skips the branch filter.
            var rows = _mydb.GoodFactorsView.Where(x => x.MDate >= date1 && x.MDate <= dat2 && x.WhDocType == 21 && (branchId == 0 || x.BranchID == branchId));
            // An empty list keeps every category. A null CategoryID counts as 0, so such rows are
            // kept only when the list holds 0.
            if (categoryId.Count > 0)
                rows = rows.Where(x => categoryId.Contains(x.CategoryID ?? 0));
            // Grouping runs in memory after loading. Code, name and sale price come from the first
            // row of each good, and null values sum as 0.
            var goods = rows.ToList().GroupBy(x => x.ID).Select(g => new GoodSaleByCategoryModel
            {
                ID = g.Key,
                GoodCode = g.First().GoodCode,
                GoodName = g.First().GoodName,
                SalePrice = g.First().SalePrice,
                CalculatedOutputValue = g.Sum(x => x.CalculatedOutputValue ?? 0),
                TotalPrice = g.Sum(x => x.TotalPrice ?? 0),
                FactorsCount = g.Sum(x => x.FactorsCount ?? 0)
            }).ToList();
            var totalPrice = goods.Sum(x => x.TotalPrice);
            foreach (var good in goods)
            {
                // Each good's share of the grand total; for example, goods of 200 and 300 get 40
                // and 60. A zero total gives every good 0 instead of dividing by zero.
                good.PercentSale = totalPrice == 0 ? 0 : (double)(good.TotalPrice * 100 / totalPrice);
            }
            return goods;
        }

        public decimal GetTotalPurchasePrice(long goodId, short whDocHTypeId)
        {
            // The nullable cast makes Sum over no matching rows give null, hence 0, instead of
            // throwing.
            return _mydb.WhDocD.Where(x => x.Good_ID == goodId && x.WhDocH.Fix_WhDocType2_ID == whDocHTypeId).Sum(x => (decimal?)x.TotalPrice) ?? 0;
        }

        public double GetTotalInputValue(long goodId, short whDocHTypeId)
        {
            return _mydb.WhDocD.Where(x => x.Good_ID == goodId && x.WhDocH.Fix_WhDocType2_ID == whDocHTypeId).Sum(x => (double?)x.InputValue) ?? 0;
        }

        /// <summary>
        /// Items of the documents of one type between the two dates.
        /// </summary>
        public IEnumerable<WhDocDReportModel> GetWhDocDView2(DateTime date1, DateTime date2, int whDocHTypeId, int branchId, int financial)
        {
            return GetReportItems(date1, date2, branchId, financial, h => h.Fix_WhDocType2_ID == whDocHTypeId);
        }

        /// <summary>
        /// Items of every document of one person between the two dates.
        /// </summary>
        public IEnumerable<WhDocDReportModel> GetPersonFactorsItems(DateTime date1, DateTime date2, int branchId, int personId, int financial)
        {
            return GetReportItems(date1, date2, branchId, financial, h => h.Person_ID == personId);
        }

        /// <summary>
        /// The callers select only some of the sums (input and output, or the value averages), so
        /// each column of the first row is read by its name and the others stay 0.
        /// </summary>
        public WhDocDSumInputOutput WhDocD_Sum_InputOutput(string query)
        {
            var result = new WhDocDSumInputOutput();
            var connection = _mydb.Database.Connection;
            // The connection is opened only if it was closed, and closed in finally only in that
            // case, so a connection the context already holds open stays open.
            var wasClosed = connection.State == System.Data.ConnectionState.Closed;
            if (wasClosed)
                connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = query;
                    // Joins the context's current transaction when there is one; otherwise null is
                    // set.
                    command.Transaction = _mydb.Database.CurrentTransaction?.UnderlyingTransaction;
                    using (var reader = System.Data.Entity.Infrastructure.Interception.DbInterception.Dispatch.Command.Reader(command, new System.Data.Entity.Infrastructure.Interception.DbCommandInterceptionContext()))
                    {
                        // Only the first row is read; with no rows, every value stays 0.
                        if (reader.Read())
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                // Column names are matched to public properties ignoring case; a
                                // column with no such property is skipped.
                                var property = typeof(WhDocDSumInputOutput).GetProperty(reader.GetName(i), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                                if (property != null && !reader.IsDBNull(i))
                                    property.SetValue(result, Convert.ToDouble(reader.GetValue(i)));
                            }
                        }
                    }
                }
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Items of the headers that match, within the dates, the branch (all when 0) and the
        /// financial year.
        /// </summary>
        private IEnumerable<WhDocDReportModel> GetReportItems(DateTime date1, DateTime date2, int branchId, int financial, Expression<Func<WhDocH, bool>> header)
        {
            var headers = _mydb.WhDocH.Where(header).Where(h => h.FinancialYear_ID == financial);
            // Dates and branch are checked on the item rows, which are ordered by their MDate. The
            // header adds its type name, PayablePrice (0 when null) and its RowDesc.
            return (from d in _mydb.WhDocDItems
                    join h in headers on d.WhDocHID equals h.RowID
                    where d.MDate >= date1 && d.MDate <= date2 && (branchId == 0 || d.BranchID == branchId)
                    orderby d.MDate
                    select new WhDocDReportModel
                    {
                        ID = d.ID,
                        Fix_WhDocType2_ID = d.Fix_WhDocType2_ID,
                        MDate = d.MDate,
                        FDate = d.FDate,
                        WhDocHID = d.WhDocHID,
                        Warehouse = d.Warehouse,
                        GoodName = d.GoodName,
                        GoodCode = d.GoodCode,
                        GoodSize = d.GoodSize,
                        Quantity = d.Quantity,
                        UnitPrice = d.UnitPrice,
                        DiscountPercent = d.DiscountPercent,
                        DiscountPrice = d.DiscountPrice,
                        TaxPercent = d.TaxPercent,
                        TaxPrice = d.TaxPrice,
                        TotalPrice = d.TotalPrice,
                        GoodCategoryCode = d.GoodCategoryCode,
                        GoodCategoryName = d.GoodCategoryName,
                        GoodCategoryFullCode = d.GoodCategoryFullCode,
                        GoodCategoryFullName = d.GoodCategoryFullName,
                        PersonCode = d.PersonCode,
                        PersonName = d.PersonName,
                        PersonCategory = d.PersonCategory,
                        Province = d.Province,
                        County = d.County,
                        City = d.City,
                        Serial = d.Serial,
                        Description = d.Description,
                        DocNo = d.DocNo,
                        MeasureUnit = d.MeasureUnit,
                        BranchID = d.BranchID,
                        WhDocHType = h.Fix_WhDocType2.RowName,
                        FactorPrice = h.PayablePrice ?? 0,
                        RowDesc = h.RowDesc
                    }).ToList();
        }
    }
}
