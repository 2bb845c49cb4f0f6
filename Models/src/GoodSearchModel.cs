namespace Models
{
    /// <summary>
    /// Search result row for a good in one warehouse and financial year. Quantity is a double, so
    /// fractional stock is allowed, while the prices are non-nullable decimals that default to zero
    /// when unset.
    /// </summary>
    public class GoodSearchModel
    {
        /// <summary>
        /// شماره ردیف کالا
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// نام کالا
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// بارکد کالا
        /// </summary>
        public string ProductBarcode { get; set; }

        /// <summary>
        /// کد انبار
        /// </summary>
        public int Warehouse_ID { get; set; }

        /// <summary>
        /// نام انبار
        /// </summary>
        public string WarehouseName { get; set; }

        /// <summary>
        /// موجودی در انبار
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// سال مالی
        /// </summary>
        public int FinancialYear_ID { get; set; }

        /// <summary>
        /// قیمت فروش
        /// </summary>
        public decimal SalePrice { get; set; }

        /// <summary>
        /// واحد اصلی
        /// </summary>
        public string SmallestUnit { get; set; }
        /// <summary>
        /// فعال
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// قیمت خرید
        /// </summary>
        public decimal PurchasePrice { get; set; }
    }
}
