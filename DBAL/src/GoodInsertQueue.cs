/*
 * Entity row that queues a URL against an optional good category. It carries audit columns:
 * inserting and updating user ids, string dates and times, server DateTimes and a row update
 * version.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodInsertQueue
    {
        public long RowID { get; set; }
        public Nullable<int> GoodCategory_ID { get; set; }
        public string URL { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        /// <summary>
        /// Insert and update dates and times are strings, kept separate from the server DateTime
        /// pair below.
        /// </summary>
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    }

}
