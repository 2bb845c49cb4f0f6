/*
 * Entity row that records a purchase price change for one Good. It holds nullable old and new
 * decimal prices, string date and time, a DateTime MDate, and optional user and branch ids as
 * plain ints.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodPurchasePriceChanges
    {
        public long RowID { get; set; }
        public int GoodID { get; set; }
        public Nullable<decimal> OldPrice { get; set; }
        public Nullable<decimal> NewPrice { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public string InsertTime { get; set; }
        public Nullable<int> UserID { get; set; }
        public Nullable<int> BranchID { get; set; }
    
        public virtual Good Good { get; set; }
    }

}
