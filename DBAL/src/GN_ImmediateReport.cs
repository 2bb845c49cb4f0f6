/*
 * Stores a named report defined by the text in SelectStatement, with an IsActive flag and audit
 * data: inserting and updating user ids, date and time strings, server timestamps and a row update
 * counter.
 */
using System;

namespace DBAL
{
    public class GN_ImmediateReport
    {
        public long RowID { get; set; }
        public string ReportName { get; set; }
        public string SelectStatement { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        /// <summary>
        /// Dates and times are kept as strings, separately from the DateTime fields below, so their
        /// format depends on whatever code writes them.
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
