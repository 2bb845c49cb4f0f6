/*
 * Holds one product's stock in one warehouse: product identity and barcode, warehouse, quantity as
 * a double, sale price as a decimal, and the smallest unit name.
 */
namespace DBAL
{
    using System;
    
    public partial class AllWarehouseQuantityView
    {
        public int ID { get; set; }
        public string ProductName { get; set; }
        public string ProductBarcode { get; set; }
        public short Warehouse_ID { get; set; }
        public string WarehouseName { get; set; }
        public double Quantity { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        public decimal SalePrice { get; set; }
        public string SmallestUnit { get; set; }
        public short financialid { get; set; }
    }
}
