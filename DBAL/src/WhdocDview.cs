/*
 * Flat row joining a warehouse document line with fields of its good, person and document: prices,
 * input and output values, document types, dates, DocNo and measure-unit names. It has no
 * constructor and no links to other classes, so each value sits directly on the row rather than
 * behind a reference.
 */
namespace DBAL
{
	using System;
	
	public partial class WhdocDview
	{

	    public string Barcode { get; set; }
	    public string BriefDescription { get; set; }
	    public Nullable<decimal> ConsumerPrice { get; set; }
	    public Nullable<decimal> DiscountPrice { get; set; }
	    public string FTimeInsert { get; set; }
	    public string FDateUpdate { get; set; }
	    public string FDateInsert { get; set; }
	    public Nullable<double> FirstStock { get; set; }
	    public string FTimeUpdate { get; set; }
	    public string FullDescription { get; set; }
	    /// <summary>
	    /// GoodID and RowID are both non-nullable ints; which one identifies the row is not set in
	    /// this class.
	    /// </summary>
	    public int GoodID { get; set; }
	    public string GoodCategory { get; set; }
	    public Nullable<short> GoodNameIndexInPrintInvoice { get; set; }
	    public Nullable<short> UpdatedBy { get; set; }
	    public Nullable<short> InsertedBy { get; set; }
	    public Nullable<System.DateTime> InsertServerDateTime { get; set; }
	    public Nullable<double> InterestRate { get; set; }
	    public Nullable<bool> IsHasSize { get; set; }
	    public bool IsActive { get; set; }
	    public Nullable<bool> IsSpecialSale { get; set; }
	    public Nullable<int> Main_MeasureUnit_ID { get; set; }
	    public string Name { get; set; }
	    public Nullable<System.DateTime> MDate { get; set; }
	    public string NameEN { get; set; }
	    public Nullable<double> OrderPoint { get; set; }
	    /// <summary>
	    /// SaleUnitPrice is nullable, so HasValue must be checked before reading .Value, whereas
	    /// UnitPrice beside it is a non-nullable decimal that starts at 0m and can be read
	    /// directly.
	    /// </summary>
	    public Nullable<decimal> SaleUnitPrice { get; set; } //قیمت فروش واحد - قیمت فروش
	    public decimal UnitPrice { get; set; } //قیمت فروش واحد - قیمت فروش
	    public decimal TotalPrice { get; set; }
	    /// <summary>
	    /// InputValue, OutputValue and the lowercase quantity below are three separate doubles;
	    /// nothing here derives quantity from the other two.
	    /// </summary>
	    public double InputValue { get; set; }
	    public double OutputValue { get; set; }
	    /// <summary>
	    /// Two document type bytes, both 0 on a new instance.
	    /// </summary>
	    public byte Fix_WhDocType2_ID { get; set; }
	    public byte Fix_WhDocType1_ID { get; set; }
	    public string GoodSize { get; set; }
	    public Nullable<decimal> PurchaseTotalPriceAverage { get; set; }
	    public Nullable<decimal> TaxPrice { get; set; }
	    public Nullable<double> TaxPercent { get; set; }
	    public Nullable<decimal> PurchaseTotalPrice { get; set; }
	    public Nullable<decimal> PurchaseUnitPrice { get; set; }
	    public Nullable<decimal> QuantityInUnitPrice { get; set; }
	    public Nullable<double> DiscountPercent { get; set; }
	    public string RowDesc { get; set; }
	    public string PersonCode { get; set; }
	    public string PersonName { get; set; }
	    public int RowID { get; set; }
	    public string FDate { get; set; }
	    public long DocNo { get; set; }
	    public string MainMeasureUnit { get; set; }
	    public string MeasureUnit { get; set; }
	    public double quantity { get; set; }
	}
}
