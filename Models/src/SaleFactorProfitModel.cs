/*
 * One row of per-document profit figures, named for average, purchase price and cost of good, and
 * each paired with a Total twin. Every figure is a stored decimal, so this class does no
 * arithmetic. The code that fills it must keep the profits, their totals and the price sums
 * consistent.
 */
using System;

namespace Models
{
    public class SaleFactorProfitModel
    {
        public int ID { get; set; }
        public string FDate { get; set; }
        public long DocNo { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public decimal IncreasePrice { get; set; }
        public decimal DecreasePrice { get; set; }
        public decimal SumGoodsPrice { get; set; }
        public decimal SumDiscountItems { get; set; }
        public decimal DiscountPrice { get; set; }
        public decimal MarketerCommission { get; set; }
        /// <summary>
        /// MDate is nullable while FDate is a string, and the class does not link them.
        /// </summary>
        public DateTime? MDate { get; set; }
        public decimal SumTotalPriceAverage { get; set; }
        public decimal SumPurchaseTotalPrice { get; set; }
        public decimal SumCostOfGood { get; set; }
        public decimal FactorProfitOnAverage { get; set; }
        public decimal FactorProfitOnPurchasePrice { get; set; }
        public decimal FactorProfitOnCostOfGood { get; set; }
        public decimal TotalFactorProfitOnAverage { get; set; }
        public decimal TotalFactorProfitOnPurchasePrice { get; set; }
        public decimal TotalFactorProfitOnCostOfGood { get; set; }
    }
}
