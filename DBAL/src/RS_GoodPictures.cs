/*
 * Holds one image URL for a good, with default and active flags, audit stamps and a reference to
 * the Good.
 */
using System;

namespace DBAL
{
    public class RS_GoodPictures
    {
        public long RowID { get; set; }
        public Nullable<int> Good_ID { get; set; }
        public string ImageURL { get; set; }
        /// <summary>
        /// A plain flag per row; nothing in this class stops several pictures of one good from all
        /// being marked default.
        /// </summary>
        public bool IsDefault { get; set; }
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
