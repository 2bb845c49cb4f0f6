/*
 * Entity for one item line of an EhDocH document. It ties an Estate to input and output
 * quantities, their calculated counterparts, unit price, total price and optional discount, tax,
 * purchase and sale figures.
 */
namespace DBAL
{
    using System;
    
    public partial class EhDocD
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// Nullable here, although DocDSum requires a financial year.
        /// </summary>
        public Nullable<short> FinancialYear_ID { get; set; }
        public int EhDocH_ID { get; set; }
        public int Estate_ID { get; set; }
        public Nullable<int> MeasureUnit_ID { get; set; }
        public Nullable<int> MainMeasureUnit_ID { get; set; }
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        /// <summary>
        /// Quantities are doubles while all prices are decimals, so multiplying a quantity by a
        /// price needs an explicit conversion.
        /// </summary>
        public double InputValue { get; set; }
        public double CalculatedInputValue { get; set; }
        public double OutputValue { get; set; }
        public double CalculatedOutputValue { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// TotalPrice and UnitPrice default to 0, whereas the discount and tax fields are nullable
        /// and can be left unset.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<decimal> PurchaseUnitPrice { get; set; }
        public Nullable<decimal> PurchaseTotalPrice { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> SaleUnitPrice { get; set; }
        public string RowDesc { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual EhDocH EhDocH { get; set; }
        public virtual Estate Estate { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_DiscountType Fix_DiscountType { get; set; }
        public virtual MeasureUnit MeasureUnit { get; set; }
        /// <summary>
        /// A second MeasureUnit navigation; this class has two unit ids, MeasureUnit_ID and
        /// MainMeasureUnit_ID.
        /// </summary>
        public virtual MeasureUnit MeasureUnit1 { get; set; }
    }
}
