namespace Models
{
    /// <summary>
    /// Sale price entry of a good joined with its price type. The two row ids come from different
    /// tables, so neither one alone identifies the row.
    /// </summary>
    public class GoodSalePriceModel
    {
        /// <summary>
        ///     شماره ردیف
        /// </summary>
        public long IDGoodPrice { get; set; }

        /// <summary>
        ///     شماره ردیف
        /// </summary>
        public long IDSalePrice { get; set; }

        /// <summary>
        ///     نوع قیمت فروش
        /// </summary>
        public string TypeOfSalePrice { get; set; }

        /// <summary>
        ///     مبلغ قیمت فروش
        /// </summary>
        public decimal? SalePrice { get; set; }

        /// <summary>
        ///     توضیحات قیمت فروش
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///     فعال
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        ///     قیمت مصرف
        /// </summary>
        public decimal? ConsumerPrice { get; set; }
    }
}
