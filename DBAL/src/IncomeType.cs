/*
 * Holds one row of an income-type lookup: an int key, a name, an active flag, a description, and
 * audit fields for who inserted or updated the row, when, and under which version. It has no
 * behaviour and no navigation properties.
 */
namespace DBAL
{
    using System;
    
    public partial class IncomeType
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        /// <summary>
        /// Dates and times are kept twice: once as separate strings here, and once as nullable
        /// server DateTime values further down. Nothing in this class keeps the two in step.
        /// </summary>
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
