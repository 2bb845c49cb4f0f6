/*
 * Holds one name and value characteristic of a good, with a sort position, an active flag and
 * audit stamps, and a reference to the Good.
 */
using System;

namespace DBAL
{
    public class RS_GoodCharacteristics
    {
        public long RowID { get; set; }
        /// <summary>
        /// Nullable, so a characteristic row can exist with no good attached.
        /// </summary>
        public Nullable<int> Good_ID { get; set; }
        public string Characteristic_Name { get; set; }
        public string Characteristic_Value { get; set; }
        /// <summary>
        /// Nullable short; rows with no SortIndex have no defined place in any order built from it.
        /// </summary>
        public Nullable<short> SortIndex { get; set; }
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
    
        public virtual Good Good { get; set; }
    }
}
