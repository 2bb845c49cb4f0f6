/*
 * Holds one line of a ProformaH: its header key, good, units, input and output quantities, unit
 * and total prices, discount, tax and purchase costs. The virtual references at the end reach the
 * related rows.
 */
using System;

namespace DBAL
{
    public class ProformaD
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        /// <summary>
        /// Non-nullable, so each line always names its header; ProformaH reaches its lines through
        /// its ProformaD collection.
        /// </summary>
        public int ProformaH_ID { get; set; }
        public int Good_ID { get; set; }
        public Nullable<int> MeasureUnit_ID { get; set; }
        public Nullable<int> Main_MeasureUnit_ID { get; set; }
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        /// <summary>
        /// Quantities and percents are double, while money amounts are decimal, so prices avoid
        /// binary rounding.
        /// </summary>
        public double InputValue { get; set; }
        public double CalculatedInputValue { get; set; }
        public double OutputValue { get; set; }
        public double CalculatedOutputValue { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// Nullable decimals propagate null: DiscountPrice + TaxPrice is null when either is unset.
        /// </summary>
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<decimal> PurchaseUnitPrice { get; set; }
        public Nullable<decimal> PurchaseTotalPrice { get; set; }
        public Nullable<decimal> PurchaseTotalPriceAverage { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> SaleUnitPrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        
        /// <summary>
        /// References are virtual, so Entity Framework can override them in proxy classes; each
        /// pairs with a matching ID property above.
        /// </summary>
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_DiscountType Fix_DiscountType { get; set; }
        public virtual Good Good { get; set; }
        public virtual MeasureUnit MeasureUnit { get; set; }
        /// <summary>
        /// A second MeasureUnit reference; the suffix alone does not tell which of MeasureUnit_ID
        /// and Main_MeasureUnit_ID it follows.
        /// </summary>
        public virtual MeasureUnit MeasureUnit1 { get; set; }
        public virtual ProformaH ProformaH { get; set; }
    }
}
