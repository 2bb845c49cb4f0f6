/*
 * Holds one warehouse document line with the same columns as WhDocD from RowID through
 * ClientRowID, without the two discount tiers, ServiceProvider or any navigation property. Its
 * WhDocH_ID is a plain int with no object reference, so loading the header is left to the caller.
 */
namespace DBAL
{
	using System;
	
	public partial class WhDocDTemporary
	{

	    public int RowID { get; set; }
	    public Nullable<int> Branch_ID { get; set; }
	    /// <summary>
	    /// FinancialYear_ID is non-nullable here, unlike in WhDocDReturnGood, so lines move into
	    /// WhDocD without a null check on it.
	    /// </summary>
	    public short FinancialYear_ID { get; set; }
	    public int WhDocH_ID { get; set; }
	    public int Good_ID { get; set; }
	    public Nullable<int> MeasureUnit_ID { get; set; }
	    public Nullable<int> Main_MeasureUnit_ID { get; set; }
	    public Nullable<byte> Fix_DiscountType_ID { get; set; }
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
	}
}
