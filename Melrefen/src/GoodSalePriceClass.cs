/*
 * Holds one sale-price row for a good as plain settable properties, pairing an int good id with a
 * long price-type id and optional prices.
 */
using System;

public class GoodSalePriceClass
{
    public int RowID { get; set; }
    public int Good_ID { get; set; }
    public long SalePriceType_ID { get; set; }
    public decimal? SalePrice { get; set; }
    public string RowDesc { get; set; }
    public Guid? UniqueIdentifierValue { get; set; }
    public decimal? ConsumerPrice { get; set; }
    public int? Reversion { get; set; }
}
