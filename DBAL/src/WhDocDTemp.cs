/*
 * Holds one line of a temporary document under WhDocHTemp, keeping a WhDocD_ID beside its own
 * RowID, with a single Quantity and CalculatedQuantity in place of separate input and output
 * values.
 */
namespace DBAL
{
	using System;
	
	public partial class WhDocDTemp
	{

	    public int RowID { get; set; }
	    public int WhDocHTemp_ID { get; set; }
	    /// <summary>
	    /// A non-nullable int, so every instance carries a WhDocD_ID, which is 0 when it has not
	    /// been set.
	    /// </summary>
	    public int WhDocD_ID { get; set; }
	    public int Good_ID { get; set; }
	    public Nullable<int> MeasureUnit_ID { get; set; }
	    public Nullable<int> Main_MeasureUnit_ID { get; set; }
	    public Nullable<byte> Fix_DiscountType_ID { get; set; }
	    public double Quantity { get; set; }
	    public double CalculatedQuantity { get; set; }
	    public decimal UnitPrice { get; set; }
	    public decimal TotalPrice { get; set; }
	    public Nullable<decimal> QuantityInUnitPrice { get; set; }
	    public Nullable<double> DiscountPercent { get; set; }
	    public Nullable<decimal> DiscountPrice { get; set; }
	    public Nullable<decimal> PurchaseUnitPrice { get; set; }
	    public Nullable<decimal> PurchaseTotalPrice { get; set; }
	    /// <summary>
	    /// Tax, discount and purchase fields are nullable as in WhDocD; this class has no IsSend,
	    /// branch or year field.
	    /// </summary>
	    public Nullable<double> TaxPercent { get; set; }
	    public Nullable<decimal> TaxPrice { get; set; }
	    public Nullable<decimal> SaleUnitPrice { get; set; }
	    public string RowDesc { get; set; }
	    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
	
	    public virtual WhDocHTemp WhDocHTemp { get; set; }
	}
}
