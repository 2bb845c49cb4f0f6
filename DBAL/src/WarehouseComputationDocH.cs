/*
 * Holds the header of a warehouse computation document for one warehouse and financial year, with
 * its number, dates, status and audit fields, and owns its detail lines. The constructor gives the
 * three collections empty HashSets, so lines and linked warehouse documents can be added to a new
 * header without null checks.
 */
namespace DBAL
{
	using System;
	using System.Collections.Generic;
	
	public partial class WarehouseComputationDocH
	{
	    public WarehouseComputationDocH()
	    {
	        this.WarehouseComputationDocD = new HashSet<WarehouseComputationDocD>();
	        this.WhDocHEdited = new HashSet<WhDocHEdited>();
	        this.WhDocH = new HashSet<WhDocH>();
	    }
	
	    public int RowID { get; set; }
	    public Nullable<int> Branch_ID { get; set; }
	    public short FinancialYear_ID { get; set; }
	    public byte Fix_RecordStatusType_ID { get; set; }
	    public short Warehouse_ID { get; set; }
	    /// <summary>
	    /// DocNo is a long kept separately from the int RowID key.
	    /// </summary>
	    public long DocNo { get; set; }
	    /// <summary>
	    /// FDate is a string and MDate a nullable DateTime; nothing in this class keeps them in
	    /// step, and the same holds for the insert and update date, time and server-time fields
	    /// below.
	    /// </summary>
	    public string FDate { get; set; }
	    public Nullable<System.DateTime> MDate { get; set; }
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
	    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
	    public Nullable<byte> IsSend { get; set; }
	
	    public virtual Branch Branch { get; set; }
	    public virtual FinancialYear FinancialYear { get; set; }
	    public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }
	    public virtual Warehouse Warehouse { get; set; }
	    public virtual ICollection<WarehouseComputationDocD> WarehouseComputationDocD { get; set; }
	    public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
	    public virtual ICollection<WhDocH> WhDocH { get; set; }
	}
}
