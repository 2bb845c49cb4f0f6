/*
 * Holds one line of a warehouse document: a good with its measure units, input and output
 * quantities, and unit, total, discount, tax, purchase and sale prices, linked to its WhDocH
 * header. Quantities are doubles and money values decimals, so computing a total from them needs
 * an explicit cast: 2.5 * 1000m must be written (decimal)2.5 * 1000m to give 2500m.
 */
namespace DBAL
{
	using System;
	
	public partial class WhDocD
	{

	    public int RowID { get; set; }
	    public Nullable<int> Branch_ID { get; set; }
	    public short FinancialYear_ID { get; set; }
	    public int WhDocH_ID { get; set; }
	    public int Good_ID { get; set; }
	    public Nullable<int> MeasureUnit_ID { get; set; }
	    public Nullable<int> Main_MeasureUnit_ID { get; set; }
	    public Nullable<byte> Fix_DiscountType_ID { get; set; }
	    /// <summary>
	    /// InputValue and OutputValue are both non-nullable and start at 0, so a line can carry
	    /// either or both, each with its Calculated counterpart beside it.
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
	    public Nullable<decimal> PurchaseTotalPriceAverage { get; set; }
	    public string GoodSize { get; set; }
	    public Nullable<long> SortInDocH { get; set; }
	    public string SerialNumber { get; set; }
	    public Nullable<decimal> CostOfGood { get; set; }
	    public Nullable<int> ClientRowID { get; set; }
	    /// <summary>
	    /// Two discount tiers, each a nullable percent and price, sit beside the general
	    /// DiscountPercent and DiscountPrice; nothing here computes one from the other.
	    /// </summary>
	    public Nullable<double> Discount1Percent { get; set; }
	    public Nullable<decimal> Discount1Price { get; set; }
	    public Nullable<double> Discount2Percent { get; set; }
	    public Nullable<decimal> Discount2Price { get; set; }
	    public Nullable<int> ServiceProvider { get; set; }
	
	    public virtual Branch Branch { get; set; }
	    public virtual FinancialYear FinancialYear { get; set; }
	    public virtual Fix_DiscountType Fix_DiscountType { get; set; }
	    public virtual Good Good { get; set; }
	    public virtual MeasureUnit MeasureUnit { get; set; }
	    public virtual MeasureUnit MeasureUnit1 { get; set; }
	    public virtual Person Person { get; set; }
	    public virtual WhDocH WhDocH { get; set; }
	}
}
