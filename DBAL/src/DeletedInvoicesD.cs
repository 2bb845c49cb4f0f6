/*
 * One good line of a deleted invoice, held under a DeletedInvoicesH header through
 * DeletedInvoicesHID. It keeps the WhDocH_ID it came from, the good and measure unit, quantities,
 * prices, discount and tax, and purchase and cost figures.
 */
namespace DBAL
{
    using System;
    
    public partial class DeletedInvoicesD
    {
        public int RowID { get; set; }
        public int DeletedInvoicesHID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int Good_ID { get; set; }
        /// <summary>
        /// MeasureUnit_ID sits beside Main_MeasureUnit_ID, but only MeasureUnit has a navigation
        /// property, so the main unit is reached by id.
        /// </summary>
        public Nullable<int> MeasureUnit_ID { get; set; }
        public Nullable<int> Main_MeasureUnit_ID { get; set; }
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        /// <summary>
        /// Quantities are double while prices are decimal. Input and output each have a raw value
        /// and a Calculated value, and all four are required.
        /// </summary>
        public double InputValue { get; set; }
        public double CalculatedInputValue { get; set; }
        public double OutputValue { get; set; }
        public double CalculatedOutputValue { get; set; }
        public decimal UnitPrice { get; set; }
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
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        /// <summary>
        /// PurchaseTotalPriceAverage and CostOfGood are nullable, so lines without them read as
        /// null, not zero.
        /// </summary>
        public Nullable<decimal> PurchaseTotalPriceAverage { get; set; }
        public string GoodSize { get; set; }
        public Nullable<long> SortInDocH { get; set; }
        public string SerialNumber { get; set; }
        public Nullable<decimal> CostOfGood { get; set; }
        /// <summary>
        /// ClientRowID is an int and nullable, so a line may have none.
        /// </summary>
        public Nullable<int> ClientRowID { get; set; }
    
        public virtual DeletedInvoicesH DeletedInvoicesH { get; set; }
        public virtual Good Good { get; set; }
        public virtual MeasureUnit MeasureUnit { get; set; }
    }
}
