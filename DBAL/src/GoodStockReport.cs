/*
 * Stock report row for a good per warehouse. It holds quantity, sale and purchase prices, purchase
 * average and three stock values, plus the warehouse name, order point and main measure unit id.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodStockReport
    {
        public string ProductBarcode { get; set; }
        public string ProductName { get; set; }
        public string LatinProductName { get; set; }
        public string ProductNickName { get; set; }
        public double Quantity { get; set; }
        public int ID { get; set; }
        public string SmallestUnit { get; set; }
        public short Warehouse_ID { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        public string CategoryName { get; set; }
        public decimal SalePrice { get; set; }
        public decimal PurchasePrice { get; set; }
        /// <summary>
        /// The three stock values are nullable doubles while the prices are decimal, so recomputing
        /// or comparing them from Quantity and a price needs explicit casts.
        /// </summary>
        public Nullable<double> ValueBasedOnSale { get; set; }
        public Nullable<double> ValueBasedOnPurchase { get; set; }
        public Nullable<decimal> PurchaseAverage { get; set; }
        public Nullable<double> ValueBasedOnAverage { get; set; }
        public string Warehouse { get; set; }
        public Nullable<double> OrderPoint { get; set; }
        public Nullable<int> Main_MeasureUnit_ID { get; set; }
        public short financialid { get; set; }
    }

}
