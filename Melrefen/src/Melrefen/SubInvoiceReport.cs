/*
 * Holds one invoice line with keys WhDocH_ID and ProformaH_ID. It carries the good both as the
 * Good_ID key and as Good text, and the unit likewise as text. Each total is stored as given
 * rather than computed, so the caller must keep totals consistent with unit prices and quantities.
 */
using System;

namespace Melrefen
{
  public   class SubInvoiceReport
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int Good_ID { get; set; }
        public string Good { get; set; }
        public string MeasureUnit { get; set; }
        public string Main_MeasureUnit { get; set; }
        /// <summary>
        /// Fix_DiscountType_ID is a nullable byte key, while InvoiceReport keeps the discount type
        /// as text.
        /// </summary>
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        /// <summary>
        /// Values is a double, so multiplying it by the decimal UnitPrice needs a conversion, for
        /// example (decimal)2.5 * 1000m = 2500m.
        /// </summary>
        public double Values { get; set; }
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
        public Nullable<decimal> PurchaseTotalPriceAverage { get; set; }
        public string GoodSize { get; set; }
        public decimal ConsumerPrice { get; set; }
        /// <summary>
        /// SumConsumerPrice is stored as given and is not derived here from ConsumerPrice and
        /// Values.
        /// </summary>
        public decimal SumConsumerPrice { get; set; }
        public int ProformaH_ID { get; set; }
        public decimal DiscountedSalePrice { get; set; }
        public string ServiceProvider { get; set; }
        public string RowCode { get; set; }
    }
}
