/*
 * Entity for an expense type, with a name, an active flag, a description and the same audit fields
 * as EhDocH. It also has the UniqueIdentifierValue and IsSend pair found on DocD, DocH and other
 * rows.
 */
namespace DBAL
{
    using System;
    
    public partial class ExpenseType
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// Non-nullable, so it is false unless set; inactive types stay stored rather than deleted.
        /// </summary>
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
        /// <summary>
        /// Optional Guid and byte flag, declared with the same types as on the other rows that
        /// carry them.
        /// </summary>
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
    }
}
