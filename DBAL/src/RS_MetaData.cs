/*
 * Holds a key and value pair grouped by two batch identifiers, a string and a long, with an active
 * flag and audit stamps. It has no references, so no related rows load with it.
 */
using System;

namespace DBAL
{
    public class RS_MetaData
    {
        public long RowID { get; set; }
        public string BatchID_1 { get; set; }
        /// <summary>
        /// The two batch IDs differ in type and nullability: the string can be null and the long is
        /// nullable.
        /// </summary>
        public Nullable<long> BatchID_2 { get; set; }
        public string MetaKey { get; set; }
        public string MetaValue { get; set; }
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
