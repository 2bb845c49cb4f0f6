/*
 * Wide flat row covering goods, quantities, prices, discounts, tax, profit, category, person,
 * location and value figures. Quantities and counts are double while prices and profits are
 * decimal, so combining them needs explicit casts. Optional figures are nullable decimals, and
 * adding them gives null when any of them is null unless coalesced. No property derives from
 * another, so every total, profit and value must be filled consistently by the code that builds
 * the row.
 */
using System;

namespace Models
{
    public class WhDocDModel
    {
        public int ID { get; set; }
        public int WhDocHID { get; set; }
        public string FDate { get; set; }
        public DateTime? MDate { get; set; }
        public long DocNo { get; set; }
        public string Warehouse { get; set; }
        public string GoodCode { get; set; }
        public string GoodName { get; set; }
        public string GoodSize { get; set; }
        public double Quantity { get; set; }
        /// <summary>
        /// Quantity and CalculatedQuantity are stored separately, next to MeasureUnit and
        /// MainMeasureUnit, and nothing here converts one into the other.
        /// </summary>
        public double CalculatedQuantity { get; set; }
        public string MeasureUnit { get; set; }
        public string MainMeasureUnit { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal? SalePrice { get; set; }
        public decimal? PurchasePrice { get; set; }
        public decimal? PurchaseTotalPrice { get; set; }
        public double? DiscountPercent { get; set; }
        public decimal? DiscountPrice { get; set; }
        public double? TaxPercent { get; set; }
        public decimal? TaxPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        public string GoodCategoryCode { get; set; }
        public string GoodCategoryName { get; set; }
        public string GoodCategoryFullCode { get; set; }
        public string GoodCategoryFullName { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public int? PersonID { get; set; }
        public string PersonCategory { get; set; }
        public string Province { get; set; }
        public string County { get; set; }
        public string City { get; set; }
        public string Serial { get; set; }
        public string Description { get; set; }
        public string WhDocHType { get; set; }
        public int WhDocHTypeID { get; set; }
        public decimal? FactorPrice { get; set; }
        public decimal Input { get; set; }//Input
        public decimal Output { get; set; }//Output
        public decimal ItemProfit { get; set; }//ItemProfit
        public decimal ItemProfitOnAverage { get; set; }//ItemProfitOnAverage
        public decimal ItemProfitOnCostOfGood { get; set; }//ItemProfitOnCostOfGood
        /// <summary>
        /// Three nullable links to other document headers, each null when the row carries no such
        /// link.
        /// </summary>
        public int? ManufactureDocHID { get; set; }
        public int? ShiftDocHID { get; set; }
        public int? WarehouseComputationDocHID { get; set; }
        /// <summary>
        /// ItemsCount and FactorsCount are doubles, so cast them explicitly wherever an integer
        /// count is needed.
        /// </summary>
        public double ItemsCount { get; set; }
        public double FactorsCount { get; set; }
        public decimal CostOfGood { get; set; }
        public decimal TotalCostOfGood { get; set; }
        public decimal PurchasePriceAverage { get; set; }
        public decimal TotalPurchasePriceAverage { get; set; }
        public decimal AccountBalance { get; set; }
        /// <summary>
        /// The lower-case buy and sale fields are separate from PurchasePrice and SalePrice above;
        /// C# keeps them independent.
        /// </summary>
        public decimal buyunit { get; set; }
        public decimal buytotal { get; set; }
        public decimal saleunit { get; set; }
        public decimal saletotal { get; set; }
        public decimal ValueBasedOnSale { get; set; }
        public decimal ValueBasedOnPurchase { get; set; }
        public decimal ValueBasedOnAverage { get; set; }
        public string ServiceProvider { get; set; }
        public int ServiceProvider_ID { get; set; }
        public string ServicesName { get; set; }
    }
}
