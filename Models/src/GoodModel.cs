/*
 * Gathers in one class a good's catalogue data, prices and discounts, audit stamps, invoice line
 * values, counting, warehouse movements and request quantities, so any single use may leave most
 * members at their defaults. Three properties are computed on read from prices and quantities:
 * TotalPrice, ValueBasedOnPurchase and ValueBasedOnSale. Each of these has an empty setter that
 * discards assignments. Nothing ties the stored amounts to one another, so DiscountAmount,
 * TaxAmount, SumTotalPrice and the discount prices must be set consistently by whoever fills the
 * object.
 */
using System;

namespace Models
{
    public class GoodModel
    {

        public long ID { get; set; }

        public string ProductBarcode { get; set; }

        public string ProductName { get; set; }

        public string RowCode { get; set; }

        /// <summary>
        /// The unit name and DefaultUnitID are separate properties, and nothing keeps the string in
        /// step with the id.
        /// </summary>
        public string DefaultUnit { get; set; }

        public int? DefaultUnitID { get; set; }

        public long Category_id { get; set; }

        public string SmallestUnit { get; set; }

        public int? MainUnitID { get; set; }

        public decimal PurchasePrice { get; set; }

        public decimal SalePrice { get; set; }

        public double? InterestRate { get; set; }

        public decimal? ConsumerPrice { get; set; }

        public string CategoryName { get; set; }

        public string DiscountGroupGood { get; set; }

        public string TaxGroupGood { get; set; }

        public double? OrderPoint { get; set; }

        public string LatinProductName { get; set; }

        public string ProductNickName { get; set; }

        public double? FirstStock { get; set; }

        public decimal? DiscountPrice { get; set; }

        public string DateInsert { get; set; }

        public string Description { get; set; }

        public bool? IsHasSize { get; set; }

        public bool IsActive { get; set; }

        public DateTime? MDate { get; set; }


        public int Fix_GoodType_ID { get; set; }

        public string RowDesc { get; set; }

        public short? InsertedBy { get; set; }

        public short? UpdatedBy { get; set; }

        public string FDateInsert { get; set; }

        public string FDateUpdate { get; set; }

        public string FTimeInsert { get; set; }

        public string FTimeUpdate { get; set; }

        public DateTime? InsertServerDateTime { get; set; }

        public DateTime? UpdateServerDateTime { get; set; }

        public short? RowUpdateVersion { get; set; }

        public string ConvertRowID { get; set; }

        public string ConvertRowCode { get; set; }


        public byte? IsSend { get; set; }

        public decimal? PurchasePriceAverage { get; set; }

        public string FDate { get; set; }

        public short? GoodNameIndexInPrintInvoice { get; set; }

        public string Producers { get; set; }

        public bool? IsShowInOnlineShop { get; set; }

        public string BriefDescription { get; set; }

        public string FullDescription { get; set; }

        public bool? IsSpecialSale { get; set; }

        public decimal? SumTotalPrice { get; set; }

        /// <summary>
        /// Recomputed on each read as PurchasePrice * Amount, so 1200 * 2.5 gives 3000; it uses
        /// PurchasePrice rather than SalePrice or UnitPrice, and never returns null despite its
        /// nullable type.
        /// </summary>
        public decimal? TotalPrice
        {
            get
            {
                // The cast from double to decimal throws OverflowException if Amount is NaN,
                // infinity or beyond the decimal range.
                return PurchasePrice * (decimal)Amount;
            }
            // Accepts writes but stores nothing, so the next read again returns the product.
            set { }
        }

        public double? DiscountPercent { get; set; }

        public decimal? DiscountAmount { get; set; }

        public double? TaxPercent { get; set; }

        public decimal? TaxAmount { get; set; }

        /// <summary>
        /// Amount feeds TotalPrice, while Quantity feeds ValueBasedOnPurchase and ValueBasedOnSale;
        /// the two are independent, so setting one does not change the other.
        /// </summary>
        public double Amount { get; set; }

        public string Serial { get; set; }

        public decimal? SellUnitPrice { get; set; }

        public decimal? UnitPrice { get; set; }

        public double GoodStock { get; set; }

        public int Index { get; set; }

        public double Quantity { get; set; }

        public string QuantityUnit { get; set; }

        public double Counting { get; set; }

        public string CountingUnit { get; set; }

        public int? CountingUnitID { get; set; }

        //warehouse

        public double WarehouseAdditions { get; set; }

        public double WarehouseDeductions { get; set; }

        public string AdditionsOrDeductionUnit { get; set; }

        public double TransformRatio { get; set; }

        public double ProductionValue { get; set; }

        public double TransferValue { get; set; }

        /// <summary>
        /// Recomputed on read as PurchasePrice * Quantity, so 800 * 3 gives 2400; the cast of
        /// Quantity throws OverflowException for NaN or infinity.
        /// </summary>
        public decimal ValueBasedOnPurchase
        {
            get
            {
                return PurchasePrice * (decimal)Quantity;
            }
            // Discards assigned values in the same way as the other computed setters.
            set { }
        }

        /// <summary>
        /// Works like ValueBasedOnPurchase but uses SalePrice, so 950 * 3 gives 2850; assignments
        /// are likewise discarded.
        /// </summary>
        public decimal ValueBasedOnSale
        {
            get
            {
                return SalePrice * (decimal)Quantity;
            }
            set { }
        }

        public string Warehouse { get; set; }
        public int WarehouseID { get; set; }

        public bool Select { get; set; }

        public double? MaxCount { get; set; }

        public decimal NewSalePrice { get; set; }

        public decimal NewConsumerPrice { get; set; }

        public decimal sumConsumerPrice { get; set; }

        public decimal? UnitPriceForSell { get; set; }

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

        public int? ServiceProvider_ID { get; set; }

        /// <summary>
        /// TransforRate is a decimal and separate from the double TransformRatio; the computed
        /// properties use neither of them.
        /// </summary>
        public decimal TransforRate { get; set; }

        /// <summary>
        ///     Warehouse request lines (RemittanceBll): the good's id, the quantity on this
        ///     document, what is still to send, what is missing and what was received.
        /// </summary>
        public int goodid { get; set; }

        public double tindoc { get; set; }

        public double remind { get; set; }

        public double bad { get; set; }

        public double Recive { get; set; }
    }
}
