/*
 * Holds one product record in a single flat object, together with per-row working values such as
 * quantities, counts, warehouse additions and deductions, and several price and discount figures.
 * Most members are plain auto-properties. Three are computed: TotalPrice, ValueBasedOnPurchase and
 * ValueBasedOnSale multiply PurchasePrice or SalePrice by Amount or Quantity. Those getters read
 * the other properties on every access, so their results follow any change to price, Amount or
 * Quantity, and their setters drop whatever is assigned.
 */
using System;

namespace Models
{
   public class GoodModel2
    {
        public long ID { get; set; }
        public string ProductBarcode { get; set; }
        public string ProductName { get; set; }
        public string RowCode { get; set; }
        public string DefaultUnit { get; set; }
        /// <summary>
        /// DefaultUnitID and MainUnitID are nullable, so a good can have no unit id while
        /// DefaultUnit and SmallestUnit still hold text. Nothing here links the ids to the strings.
        /// </summary>
        public int? DefaultUnitID { get; set; } 
        public long Category_id { get; set; }
        public string SmallestUnit { get; set; }
        public int? MainUnitID { get; set; } 
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        /// <summary>
        /// Nullable&lt;double&gt; is the same type as double?. Null means no value was set, which
        /// is distinct from zero.
        /// </summary>
        public Nullable<double> InterestRate { get; set; } 
        public Nullable<decimal> ConsumerPrice { get; set; }
        public string CategoryName { get; set; }
        public string DiscountGroupGood { get; set; }
        public string TaxGroupGood { get; set; }
        public Nullable<double> OrderPoint { get; set; } 
        public string LatinProductName { get; set; }
        public string ProductNickName { get; set; }
        public Nullable<double> FirstStock { get; set; } 
        public Nullable<decimal> DiscountPrice { get; set; } 
        public string DateInsert { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsHasSize { get; set; } 
        public bool IsActive { get; set; }
        public Nullable<DateTime> MDate { get; set; } 
        public int Fix_GoodType_ID { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; } 
        public Nullable<short> UpdatedBy { get; set; } 
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<DateTime> InsertServerDateTime { get; set; } 
        public Nullable<DateTime> UpdateServerDateTime { get; set; } 
        public Nullable<short> RowUpdateVersion { get; set; } 
        public string ConvertRowID { get; set; }
        public string ConvertRowCode { get; set; }
        public Nullable<byte> IsSend { get; set; } 
        public Nullable<decimal> PurchasePriceAverage { get; set; } 
        public string FDate { get; set; }
        public Nullable<short> GoodNameIndexInPrintInvoice { get; set; } 
        public string Producers { get; set; }
        public Nullable<bool> IsShowInOnlineShop { get; set; }  
        public string BriefDescription { get; set; }
        public string FullDescription { get; set; }
        public Nullable<bool> IsSpecialSale { get; set; } 
        /// <summary>
        /// SumTotalPrice is a stored value, not derived from TotalPrice. It stays null until
        /// something assigns it.
        /// </summary>
        public Nullable<decimal> SumTotalPrice { get; set; }
        /// <summary>
        /// Computed as PurchasePrice times Amount on every read; for example, 12.50 × 3 gives
        /// 37.50. It never returns null despite its nullable type. Casting the double Amount to
        /// decimal throws OverflowException when Amount is NaN, infinite or outside decimal's
        /// range.
        /// </summary>
        public Nullable<decimal> TotalPrice
        {
            get
            {
                return this.PurchasePrice * (decimal)Amount; 
            }
            // The empty setter lets assignments compile and succeed, but the value is discarded
            // and the next read still returns the computed product.
            set 
            {  } 
        }
        public  Nullable<double> DiscountPercent { get; set; } 
        public Nullable<decimal> DiscountAmount { get; set; } 
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxAmount { get; set; }
        /// <summary>
        /// Amount is the multiplier for TotalPrice, while Quantity feeds the two ValueBased
        /// properties. Changing either one shows up in those results on the next read.
        /// </summary>
        public double Amount { get; set; }
        public string Serial { get; set; }
        public Nullable<decimal> SellUnitPrice { get; set; } 
        public Nullable<decimal> UnitPrice { get; set; }
        public double GoodStock { get; set; }
        public int Index { get; set; }
        public double Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public double Counting { get; set; }
        public string CountingUnit { get; set; }
        public int? CountingUnitID { set; get; }
        public double WarehouseAdditions { get; set; }
        public double WarehouseDeductions { get; set; }
        public string AdditionsOrDeductionUnit { get; set; }
        /// <summary>
        /// TransformRatio is a double and is separate from the decimal TransforRate further down.
        /// Nothing in this class relates the two.
        /// </summary>
        public double TransformRatio { get; set; }
        public double ProductionValue { get; set; }
        public double TransferValue { get; set; }
        /// <summary>
        /// PurchasePrice times Quantity, recomputed on each read; PurchasePrice 8 with Quantity 2.5
        /// yields 20. The same double-to-decimal cast rule as TotalPrice applies, and assignments
        /// are ignored.
        /// </summary>
        public decimal ValueBasedOnPurchase 
        {
            get
            {
                return this.PurchasePrice * (decimal)Quantity; 
            }
            set 
            {
                
            } }
        /// <summary>
        /// SalePrice times Quantity in the same way, so SalePrice 10 with Quantity 2.5 gives 25. It
        /// uses Quantity rather than Amount, so its basis can differ from TotalPrice's.
        /// </summary>
        public decimal ValueBasedOnSale 
        {
            get
            {
                return this.SalePrice * (decimal)Quantity; 
            }
            set 
            {
                
            }
        }
        public string Warehouse { get; set; }
        public int WarehouseID { get; set; }
        /// <summary>
        /// Select is a plain bool that defaults to false, and nothing in this class reads it.
        /// </summary>
        public bool Select { get; set; }
        public Nullable<double> MaxCount { get; set; }
        public decimal NewSalePrice { get; set; }
        public decimal NewConsumerPrice { get; set; }
        public decimal sumConsumerPrice { get; set; }
        public Nullable<decimal> UnitPriceForSell { get; set; }
        public decimal Discount { get; set; }
        public string QuantityInBox { get; set; }
        public double Percent { get; set; }
        public bool MultipleSalePrice { get; set; }
        public decimal DiscountedSalePrice { get; set; }
        public double Discount1Percent { get; set; }
        public decimal Discount1Price { get; set; }
        public double Discount2Percent { get; set; }
        public decimal Discount2Price { get; set; }
        public string ServiceProvider { get; set; }
        public Nullable<int> ServiceProvider_ID { get; set; }
        public decimal TransforRate { get; set; }  
      
    }
}
