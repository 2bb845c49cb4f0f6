/*
 * One row of per-good sales figures; PercentSale is stored as given and is not computed here from
 * TotalPrice or SalePrice.
 */
namespace Models
{
    public class GoodSaleByCategoryModel
    {
        public int ID { get; set; }
        public string GoodCode { get; set; }
        public string GoodName { get; set; }
        public double CalculatedOutputValue { get; set; }
        public decimal TotalPrice { get; set; }
        public int FactorsCount { get; set; }
        public decimal SalePrice { get; set; }
        public double PercentSale { get; set; }
    }
}
