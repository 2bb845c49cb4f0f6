/*
 * Stock report row with the same good, price, quantity and value columns as GoodStockReport, but
 * without warehouse id, warehouse name, FinancialYear_ID or main measure unit. Here financialid is
 * nullable, and Expr1 and RowID are extra nullable columns.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodStockReportAllWarehouse
    {
        public string ProductBarcode { get; set; }
        public string ProductName { get; set; }
        public string LatinProductName { get; set; }
        public string ProductNickName { get; set; }
        public int ID { get; set; }
        public string SmallestUnit { get; set; }
        public string CategoryName { get; set; }
        public decimal SalePrice { get; set; }
        public decimal PurchasePrice { get; set; }
        public Nullable<double> ValueBasedOnSale { get; set; }
        public Nullable<double> ValueBasedOnPurchase { get; set; }
        /// <summary>
        /// Quantity is a non-nullable double, so each row carries a number here even when the value
        /// columns are null.
        /// </summary>
        public double Quantity { get; set; }
        public Nullable<decimal> PurchaseAverage { get; set; }
        public Nullable<double> ValueBasedOnAverage { get; set; }
        public Nullable<double> OrderPoint { get; set; }
        public Nullable<short> financialid { get; set; }
        public Nullable<short> Expr1 { get; set; }
        public Nullable<int> RowID { get; set; }
    }

}
