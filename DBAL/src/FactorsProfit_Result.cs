/*
 * Result row in which every value type is nullable, so callers must handle null in each field. Two
 * columns are unnamed: Column1 is a string and Column2 a long. SumGoodsPrice is a double while the
 * other amounts are decimals, so combining them needs a conversion.
 */
namespace DBAL
{
    using System;
    
    public partial class FactorsProfit_Result
    {
        public Nullable<int> ID { get; set; }
        public string Column1 { get; set; }
        public Nullable<long> Column2 { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<double> SumGoodsPrice { get; set; }
        public Nullable<decimal> SumDiscountItems { get; set; }
        public Nullable<decimal> IncreasePrice { get; set; }
        public Nullable<decimal> DecresePrice { get; set; }
        public Nullable<decimal> CostOnAverage { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public Nullable<decimal> MarketerCommission { get; set; }
    }
}
