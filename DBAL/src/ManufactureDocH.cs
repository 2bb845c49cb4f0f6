/*
 * Holds the header of a manufacture document: a required financial year, status and warehouse, a
 * document number, dates and audit fields. It owns its detail lines and two collections of
 * warehouse documents linked to it. The lines point back through ManufactureDocH_ID.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class ManufactureDocH
    {
        /// <summary>
        /// All three collections start empty, so lines and linked warehouse documents can be added
        /// to a new header at once.
        /// </summary>
        public ManufactureDocH()
        {
            this.ManufactureDocD = new HashSet<ManufactureDocD>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
        }
    
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public byte Fix_RecordStatusType_ID { get; set; }
        /// <summary>
        /// Warehouse_ID is a non-nullable short, so every header names a warehouse; its default of
        /// 0 applies until it is set.
        /// </summary>
        public short Warehouse_ID { get; set; }
        /// <summary>
        /// DocNo is a plain long with no uniqueness or sequencing rule in this class.
        /// </summary>
        public long DocNo { get; set; }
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
        /// <summary>
        /// ManufactureDocD holds the detail lines. WhDocHEdited and WhDocH are separate sets of
        /// warehouse documents linked to this header.
        /// </summary>
        public virtual ICollection<ManufactureDocD> ManufactureDocD { get; set; }
        public virtual Warehouse Warehouse { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
    }
}
