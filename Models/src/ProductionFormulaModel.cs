namespace Models
{
    /// <summary>
    /// One line of a production formula: how much of a consumed good goes into a product. The Sum
    /// prices belong beside ConsumeValue times the unit price, for example 2.5 at 4000 gives 10000,
    /// but this class does not compute them.
    /// </summary>
    public class ProductionFormulaModel
    {
        /// <summary>
        ///     کد ردیف
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        ///     بارکد کالای تولیدی
        /// </summary>
        public string ProductBarcode { get; set; }

        /// <summary>
        ///     نام کالای تولیدی
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        ///     بارکد کالای مصرفی
        /// </summary>
        public string PrimaryGoodBarcode { get; set; }

        /// <summary>
        ///     نام کالای مصرفی
        /// </summary>
        public string PrimaryGoodName { get; set; }

        /// <summary>
        ///     میزان مصرفی
        /// </summary>
        public double ConsumeValue { get; set; }

        /// <summary>
        ///     واحد شمارش
        /// </summary>
        public string MeasureUnit { get; set; }

        /// <summary>
        ///     قیمت خرید
        /// </summary>
        public decimal PurchasePrice { get; set; }

        /// <summary>
        ///     قیمت خرید
        /// </summary>
        public decimal SumPurchasePrice { get; set; }

        /// <summary>
        ///     قیمت فروش
        /// </summary>
        public decimal SalePrice { get; set; }

        /// <summary>
        ///     قیمت فروش
        /// </summary>
        public decimal SumSalePrice { get; set; }

        /// <summary>
        ///     توضیحات
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///     شماره کاربر
        /// </summary>
        public short? InsertedBy { get; set; }
    }
}
