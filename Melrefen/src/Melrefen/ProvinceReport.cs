/*
 * Plain data row for a province report. It holds an identifier, name, active flag and description,
 * plus who inserted and last updated the row, when, and an update counter. It has no logic;
 * callers fill it and read it.
 */
using System;
using DBAL;

namespace Melrefen
{
    public class ProvinceReport
    {
        public long RowID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// These server timestamps are nullable DateTime values, kept apart from the text date and
        /// time fields above.
        /// </summary>
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
    }
}
