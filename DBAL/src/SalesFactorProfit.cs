/*
 * Holds one flat row of sales profit figures: document number and dates, person name and code,
 * price adjustments, sums of goods, discounts, commission and costs, and profit computed on
 * average, purchase price and cost of good. It has no references and no constructor, and it
 * computes none of these values itself.
 */
using System;

namespace DBAL
{
    public class SalesFactorProfit
    {
        /// <summary>
        /// Its key is ID, not RowID as in the other entities.
        /// </summary>
        public int ID { get; set; }
        public long DocNo { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public string PersonName { get; set; }
        public string PersonCode { get; set; }
        /// <summary>
        /// These decimals are non-nullable and read as 0 when unset, while the nullable sums and
        /// profits can be null; mixing them in C# arithmetic yields null, so 5 + null gives null.
        /// </summary>
        public decimal IncreasePrice { get; set; }
        public decimal DecreasePrice { get; set; }
        public Nullable<decimal> SumGoodsPrice { get; set; }
        public Nullable<decimal> SumDiscountItems { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        /// <summary>
        /// MarketerCommission, SumCostOfGood and SumTotalPriceAverage are also non-nullable.
        /// </summary>
        public decimal MarketerCommission { get; set; }
        public Nullable<decimal> SumPurchaseTotalPrice { get; set; }
        public decimal SumCostOfGood { get; set; }
        public decimal SumTotalPriceAverage { get; set; }
        public Nullable<decimal> FactorProfitOnAverage { get; set; }
        public Nullable<decimal> FactorProfitOnPurchasePrice { get; set; }
        public Nullable<decimal> FactorProfitOnCostOfGood { get; set; }
        public Nullable<decimal> TotalFactorProfitOnAverage { get; set; }
        public Nullable<decimal> TotalFactorProfitOnPurchasePrice { get; set; }
        public Nullable<decimal> TotalFactorProfitOnCostOfGood { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public string RowName { get; set; }
    }
}
