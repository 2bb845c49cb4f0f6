/*
 * Holds one line of an order: a good, input and output quantities, each with a calculated
 * counterpart in a main unit, plus unit and total prices, discount and tax. It also holds purchase
 * and sale prices, and it belongs to an OrderH through the required OrderH_ID. None of the amounts
 * are computed here.
 */
namespace DBAL
{
    using System;
    
    public partial class OrderD
    {
        public long RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public long OrderH_ID { get; set; }
        public int Good_ID { get; set; }
        public Nullable<int> MeasureUnit_ID { get; set; }
        public Nullable<int> Main_MeasureUnit_ID { get; set; }
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        /// <summary>
        /// Quantities are doubles and prices decimals, so quantities may carry binary rounding,
        /// such as 0.1, while money keeps exact decimal digits.
        /// </summary>
        public double InputValue { get; set; }
        public double CalculatedInputValue { get; set; }
        public double OutputValue { get; set; }
        public double CalculatedOutputValue { get; set; }
        /// <summary>
        /// UnitPrice and TotalPrice are required and independent. For example, a quantity of 3 at
        /// 100 does not make TotalPrice 300 unless the caller sets it.
        /// </summary>
        public decimal UnitPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        /// <summary>
        /// Discount can be given as a percent, an amount, or both, with an optional discount type;
        /// this class does not reconcile them.
        /// </summary>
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
    
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_DiscountType Fix_DiscountType { get; set; }
        public virtual Good Good { get; set; }
        /// <summary>
        /// MeasureUnit and MeasureUnit1 share a type and sit beside MeasureUnit_ID and
        /// Main_MeasureUnit_ID.
        /// </summary>
        public virtual MeasureUnit MeasureUnit { get; set; }
        public virtual MeasureUnit MeasureUnit1 { get; set; }
        public virtual OrderH OrderH { get; set; }
    }
}
