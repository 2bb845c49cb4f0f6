/*
 * Holds one line of a warehouse computation document: a good with its stock, quantity and
 * calculated input, output and quantity values, linked back to its header through
 * WarehouseComputationDocH_ID.
 */
namespace DBAL
{
	using System;
	
	public partial class WarehouseComputationDocD
	{

	    public int RowID { get; set; }
	    public Nullable<int> Branch_ID { get; set; }
	    public short FinancialYear_ID { get; set; }
	    public int WarehouseComputationDocH_ID { get; set; }
	    public int Good_ID { get; set; }
	    public Nullable<int> MeasureUnit_ID { get; set; }
	    public Nullable<int> Main_MeasureUnit_ID { get; set; }
	    /// <summary>
	    /// All five quantity values are non-nullable doubles that start at 0 on a new instance.
	    /// </summary>
	    public double Stock { get; set; }
	    public double Quantity { get; set; }
	    public double CalculatedQuantity { get; set; }
	    public double CalculatedInputValue { get; set; }
	    public double CalculatedOutputValue { get; set; }
	    public string RowDesc { get; set; }
	    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
	    public Nullable<byte> IsSend { get; set; }
	
	    public virtual Branch Branch { get; set; }
	    public virtual FinancialYear FinancialYear { get; set; }
	    public virtual Good Good { get; set; }
	    /// <summary>
	    /// Two references of the same MeasureUnit type sit beside MeasureUnit_ID and
	    /// Main_MeasureUnit_ID.
	    /// </summary>
	    public virtual MeasureUnit MeasureUnit { get; set; }
	    public virtual MeasureUnit MeasureUnit1 { get; set; }
	    public virtual WarehouseComputationDocH WarehouseComputationDocH { get; set; }
	}
}
