/*
 * Data holder for a person category with a branch link, insert and update audit fields and a row
 * version.
 */
using System;

namespace Models
{
    public class PersonCategoriesModel
    {
        public int RowID { get; set; }

        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public int? BranchID { get; set; }
        public string BranchName { get; set; }
        public byte? IsSend { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// Insert and update moments appear both as separate date and time strings and as nullable
        /// DateTime values.
        /// </summary>
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
        /// <summary>
        /// Nullable, so a row may have no unique identifier set.
        /// </summary>
        public Guid? UniqueIdentifierValue { get; set; }
    }
}
