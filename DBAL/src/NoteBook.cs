/*
 * Holds one dated free-text note with three category strings, an active flag and the usual audit
 * fields. It has no relations to other entities, and the note's date is only a string.
 */
namespace DBAL
{
    using System;
    
    public partial class NoteBook
    {
        public long RowID { get; set; }
        public string FDate { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Type1, Type2 and Type3 are free strings with no lookup behind them. Any grouping by them
        /// relies on matching text exactly.
        /// </summary>
        public string Type1 { get; set; }
        public string Type2 { get; set; }
        public string Type3 { get; set; }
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
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    }
}
