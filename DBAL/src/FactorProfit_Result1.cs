/*
 * Same shape as FactorProfit_Result, except that the decimal is named SumDiscountItems.
 */
namespace DBAL
{
    public partial class FactorProfit_Result1
    {
        public int ID { get; set; }
        public string FDate { get; set; }
        public long DocNo { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public decimal SumDiscountItems { get; set; }
    }
}
