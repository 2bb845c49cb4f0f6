/*
 * Plain record of one good's price change. Unlike ChangePriceClass, GoodID is a required int and
 * InsertTime is a string rather than a TimeSpan.
 */
using System;

namespace Globals
{
    public class GoodChangePriceClass
    {
        public long RowID { get; set; }

        public int GoodID { get; set; }

        public Nullable<decimal> OldPrice { get; set; }

        public Nullable<decimal> NewPrice { get; set; }

        public string FDate { get; set; }

        public Nullable<DateTime> MDate { get; set; }

        public string InsertTime { get; set; }

        public Nullable<int> UserID { get; set; }

        public Nullable<int> BranchID { get; set; }

        public Nullable<long> Reversion { get; set; }
    }
}
