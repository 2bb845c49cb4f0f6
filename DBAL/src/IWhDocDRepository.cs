/*
 * Declares warehouse document detail queries: rows by header id, expression-filtered views, stock
 * rial value, sales by category, purchase and input totals per good, and dated reports per branch
 * and financial period.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DBAL
{
    public interface IWhDocDRepository
    {
        IEnumerable<WhDocD> GetByWhDoHId(int whDocHId);

        IEnumerable<WhDocDItems> GetWhDocDView(Expression<Func<WhDocDItems, bool>> exp);

        /// <summary>
        /// Generic over T, so the caller chooses the row type; the three bool flags and the two
        /// dates are passed through alongside warehouse and financial period.
        /// </summary>
        IEnumerable<T> GetGoodStockRialValue<T>(int warehouseId, bool purchaseAverage, bool goodHasStock, bool purchaseAverageBetween, DateTime time1, DateTime time2, int financial);

        IEnumerable<GoodSaleByCategoryView> GetGoodSaleByCategoryView(Expression<Func<GoodSaleByCategoryView, bool>> exp);

        IEnumerable<GoodFactorsView> GetGoodFactorsView(Expression<Func<GoodFactorsView, bool>> exp);

        /// <summary>
        /// This overload shares the GetGoodFactorsView name but takes dates, a list of category ids
        /// and a branch instead of an expression, and returns GoodSaleByCategoryModel rows.
        /// </summary>
        IEnumerable<GoodSaleByCategoryModel> GetGoodFactorsView(DateTime date1, DateTime dat2, List<int> categoryId, int branchId);

        decimal GetTotalPurchasePrice(long goodId, short whDocHTypeId);

        double GetTotalInputValue(long goodId, short whDocHTypeId);

        IEnumerable<WhDocDReportModel> GetWhDocDView2(DateTime date1, DateTime date2, int whDocHTypeId, int branchId, int financial);

        IEnumerable<WhDocDReportModel> GetPersonFactorsItems(DateTime date1, DateTime date2, int branchId, int personId, int financial);

        /// <summary>
        /// Takes a raw query string rather than typed filter parameters.
        /// </summary>
        WhDocDSumInputOutput WhDocD_Sum_InputOutput(string query);
    }
}
