/*
 * Holds one warehouse with its optional branch and the collections of records tied to it: goods,
 * stock, documents and user settings. The constructor fills all nine collections with empty
 * HashSets, so a new warehouse can take related rows at once.
 */
namespace DBAL
{
	using System;
	using System.Collections.Generic;
	
	public partial class Warehouse
	{
	    public Warehouse()
	    {
	        this.Good = new HashSet<Good>();
	        this.GoodWarehouse = new HashSet<GoodWarehouse>();
	        this.ManufactureDocH = new HashSet<ManufactureDocH>();
	        this.ShiftDocH = new HashSet<ShiftDocH>();
	        // ShiftDocH and ShiftDocH1 are two distinct sets of the same type; which relation
	        // fills each is not set in this class.
	        this.ShiftDocH1 = new HashSet<ShiftDocH>();
	        this.WarehouseComputationDocH = new HashSet<WarehouseComputationDocH>();
	        this.WhDocHEdited = new HashSet<WhDocHEdited>();
	        this.WhDocH = new HashSet<WhDocH>();
	        this.AppUserSettings = new HashSet<AppUserSettings>();
	    }
	
	    /// <summary>
	    /// A short key, matching the short Warehouse_ID used in WarehouseComputationDocH.
	    /// </summary>
	    public short RowID { get; set; }
	    public Nullable<int> Branch_ID { get; set; }
	    public string RowName { get; set; }
	    public bool IsActive { get; set; }
	    public string RowDesc { get; set; }
	    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
	    public Nullable<byte> IsSend { get; set; }
	
	    public virtual Branch Branch { get; set; }
	    public virtual ICollection<Good> Good { get; set; }
	    public virtual ICollection<GoodWarehouse> GoodWarehouse { get; set; }
	    public virtual ICollection<ManufactureDocH> ManufactureDocH { get; set; }
	    public virtual ICollection<ShiftDocH> ShiftDocH { get; set; }
	    public virtual ICollection<ShiftDocH> ShiftDocH1 { get; set; }
	    public virtual ICollection<WarehouseComputationDocH> WarehouseComputationDocH { get; set; }
	    public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
	    public virtual ICollection<WhDocH> WhDocH { get; set; }
	    public virtual ICollection<AppUserSettings> AppUserSettings { get; set; }
	}
}
