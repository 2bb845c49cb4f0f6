/*
 * Flat row for a warehouse document line that carries names and codes of the warehouse, good,
 * category, person and place instead of their ids, plus quantity and prices; it has no links to
 * other classes.
 */
namespace DBAL
{
	using System;
	
	public partial class WhDocDItems
	{

	    /// <summary>
	    /// ID is the int key; RowID further down is a separate nullable short.
	    /// </summary>
	    public int ID { get; set; }
	    public byte Fix_WhDocType2_ID { get; set; }
	    public Nullable<System.DateTime> MDate { get; set; }
	    public string FDate { get; set; }
	    public int WhDocHID { get; set; }
	    public string Warehouse { get; set; }
	    public string GoodName { get; set; }
	    public string GoodCode { get; set; }
	    public string GoodSize { get; set; }
	    public double Quantity { get; set; }
	    public decimal UnitPrice { get; set; }
	    /// <summary>
	    /// Unlike WhDocD, the discount and tax fields here are non-nullable and start at 0, so a
	    /// missing value cannot be told apart from a real zero.
	    /// </summary>
	    public double DiscountPercent { get; set; }
	    public decimal DiscountPrice { get; set; }
	    public double TaxPercent { get; set; }
	    public decimal TaxPrice { get; set; }
	    public decimal TotalPrice { get; set; }
	    public string GoodCategoryCode { get; set; }
	    public string GoodCategoryName { get; set; }
	    public string GoodCategoryFullCode { get; set; }
	    public string GoodCategoryFullName { get; set; }
	    public string PersonCode { get; set; }
	    public string PersonName { get; set; }
	    public string PersonCategory { get; set; }
	    public string Province { get; set; }
	    public string County { get; set; }
	    public string City { get; set; }
	    public string Serial { get; set; }
	    public string Description { get; set; }
	    public long DocNo { get; set; }
	    public string MeasureUnit { get; set; }
	    public Nullable<int> BranchID { get; set; }
	    public Nullable<int> GoodID { get; set; }
	    public Nullable<decimal> PurchaseTotalPrice { get; set; }
	    public Nullable<short> RowID { get; set; }
	}
}
