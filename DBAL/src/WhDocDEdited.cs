/*
 * Holds one line of an edited warehouse document with the same value properties as WhDocD, from
 * RowID through ServiceProvider, and the same links except that its header is a WhDocHEdited,
 * while the key property beside it keeps the name WhDocH_ID.
 */
namespace DBAL
{
	using System;
	
	public partial class WhDocDEdited
	{

	    public int RowID { get; set; }
	    public Nullable<int> Branch_ID { get; set; }
	    public short FinancialYear_ID { get; set; }
	    /// <summary>
	    /// Named like the header key of WhDocD although the navigation property of this class is
	    /// WhDocHEdited; which table it refers to is not set in this class.
	    /// </summary>
	    public int WhDocH_ID { get; set; }
	    public int Good_ID { get; set; }
	    public Nullable<int> MeasureUnit_ID { get; set; }
	    public Nullable<int> Main_MeasureUnit_ID { get; set; }
	    public Nullable<byte> Fix_DiscountType_ID { get; set; }
	    /// <summary>
	    /// Non-nullable doubles starting at 0; because names and types agree with WhDocD, a line
	    /// can be copied across property by property.
	    /// </summary>
	    public double InputValue { get; set; }
	    public double CalculatedInputValue { get; set; }
	    public double OutputValue { get; set; }
	    public double CalculatedOutputValue { get; set; }
	    /// <summary>
	    /// UnitPrice and TotalPrice are non-nullable decimals starting at 0m, while every discount,
	    /// tax, purchase and sale price below is nullable and can be left unset.
	    /// </summary>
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
	    public virtual WhDocHEdited WhDocHEdited { get; set; }
	}
}
