/*
 * Flat row pairing a good's name, code, sale price and unit with a warehouse id and name, plus
 * financialid; it has no links to other classes.
 */
namespace DBAL
{
	using System;
	
	public partial class WarehouseGoodView
	{
	    public int RowID { get; set; }
	    public string RowName { get; set; }
	    public string RowCode { get; set; }
	    public short WarehouseID { get; set; }
	    public string WarehouseName { get; set; }
	    public decimal SalePrice { get; set; }
	    public Nullable<int> Main_MeasureUnit_ID { get; set; }
	    public string Unit { get; set; }
	    public short financialid { get; set; }
	}
}
