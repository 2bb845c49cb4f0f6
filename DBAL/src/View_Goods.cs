/*
 * Carries one good row together with coding columns (RowIDCoding, CodingSystems_ID, RowCodeCoding)
 * and a measure-unit name, all as flat properties with no constructor and no links to other
 * classes.
 */
namespace DBAL
{
	using System;
	
	public partial class View_Goods
	{
	    /// <summary>
	    /// RowIDGood and Good_ID are separate properties, and only Good_ID is nullable, so code
	    /// reading one cannot assume the other is set.
	    /// </summary>
	    public int RowIDGood { get; set; }
	    public Nullable<int> GoodCategory_ID { get; set; }
	    public Nullable<int> Main_MeasureUnit_ID { get; set; }
	    public Nullable<int> Default_MeasureUnit_ID { get; set; }
	    public byte Fix_GoodType_ID { get; set; }
	    public Nullable<int> DiscountGroupGood_ID { get; set; }
	    public Nullable<int> TaxGroupGood_ID { get; set; }
	    public string RowName { get; set; }
	    public string RowCode { get; set; }
	    public string RowNameEN { get; set; }
	    public string RowNameAlias { get; set; }
	    /// <summary>
	    /// Prices are decimal but OrderPoint and FirstStock are double, and C# has no implicit
	    /// conversion between the two, so mixing them needs an explicit cast, for example
	    /// (decimal)FirstStock.Value * PurchasePrice.
	    /// </summary>
	    public decimal PurchasePrice { get; set; }
	    public decimal SalePrice { get; set; }
	    /// <summary>
	    /// A byte array that stays null on a new instance until it is set.
	    /// </summary>
	    public byte[] IMG_1 { get; set; }
	    public Nullable<double> OrderPoint { get; set; }
	    public Nullable<double> FirstStock { get; set; }
	    public Nullable<decimal> DiscountPrice { get; set; }
	    public bool IsActive { get; set; }
	    public string RowDesc { get; set; }
	    public Nullable<short> InsertedBy { get; set; }
	    public Nullable<short> UpdatedBy { get; set; }
	    public string FDateInsert { get; set; }
	    public string FDateUpdate { get; set; }
	    public string FTimeInsert { get; set; }
	    public string FTimeUpdate { get; set; }
	    public Nullable<System.DateTime> InsertServerDateTime { get; set; }
	    public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
	    public Nullable<short> RowUpdateVersion { get; set; }
	    public string ConvertRowID { get; set; }
	    public string ConvertRowCode { get; set; }
	    public Nullable<int> RowIDCoding { get; set; }
	    public Nullable<int> Branch_ID { get; set; }
	    public Nullable<int> Good_ID { get; set; }
	    public Nullable<short> CodingSystems_ID { get; set; }
	    public string RowCodeCoding { get; set; }
	    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
	    public Nullable<byte> IsSend { get; set; }
	    public string RowNameMeasureUnit { get; set; }
	    public Nullable<decimal> ConsumerPrice { get; set; }
	}
}
