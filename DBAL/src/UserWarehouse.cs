/*
 * Links a user to a warehouse by Wid and userid; UserInfo and UserInfo1 are two separate
 * navigations to user records.
 */
using System;

namespace DBAL
{
    public class UserWarehouse
    {
        public long RowID { get; set; }
        public Nullable<short> Wid { get; set; }
        public Nullable<short> userid { get; set; }
        public Nullable<long> Reversion { get; set; }
        public virtual UserInfo UserInfo { get; set; }
        public virtual UserInfo UserInfo1 { get; set; }
        public virtual Warehouse Warehouse { get; set; }

    }
}
