/*
 * Holds a GoodID, a NewPrice, a DateTime Mdate, a string Fdate and an optional BranchID.
 */
using System;

namespace DBAL
{
    public class Notifications
    {
        public long RowID { get; set; }
        public Nullable<long> GoodID { get; set; }
        public Nullable<decimal> NewPrice { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public string Fdate { get; set; }
        public Nullable<int> BranchID { get; set; }
    }
}
