/*
 * Holds one statistics row for a good: dates, quantity and measurement text, pricing with discount
 * and tax amounts, a total, and the related person's code and name.
 */
namespace Models
{
    public class GoodStaticsClass
    {
        public long RowID { get; set; }
        public string Dates { get; set; }
        /// <summary>
        /// Number and Values are strings, not numeric types, so any arithmetic on them needs
        /// parsing first.
        /// </summary>
        public string Number { get; set; }
        public string Values { get; set; }
        public string Measurement { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        public double DiscountPrice { get; set; }
        public double TaxPercent { get; set; }
        public double TaxPrice { get; set; }
        public double SumPrice { get; set; }
        public double ValueInMin { get; set; }
        public string MeasurementInMin { get; set; }
        public long PersonCode { get; set; }
        public string PersonName { get; set; }
        public string Size { get; set; }
        public string Description { get; set; }
    }
}
