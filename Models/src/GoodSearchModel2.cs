/*
 * Holds one search result row for a good: id, name and barcode, warehouse id and name, stock
 * quantity, financial year, sale and purchase prices, unit, active flag and a revision number.
 */
using System;

namespace Models
{
   public class GoodSearchModel2
    {
        public int ID { get; set; }
        public string ProductName { get; set; }
        public string ProductBarcode { get; set; }
        public int Warehouse_ID { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// Quantity is a decimal here, unlike the double Quantity in GoodModel2, so copying between
        /// the two needs an explicit cast.
        /// </summary>
        public Decimal Quantity { get; set; }
        public int FinancialYear_ID { get; set; }
        public decimal SalePrice { get; set; }
        public string SmallestUnit { get; set; }
        public bool IsActive { get; set; }
        public decimal PurchasePrice { get; set; }
        public int Reversion { get; set; }
    }
}
