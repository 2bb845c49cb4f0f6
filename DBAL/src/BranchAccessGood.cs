/*
 * Holds an integer key, nullable integer and long columns, and two overridable references to
 * Branch objects.
 */
using System;

namespace DBAL
{
    public class BranchAccessGood
    {
        public int RowID { get; set; }
        public Nullable<int> BID { get; set; }
        public Nullable<int> MainBranch { get; set; }
        public Nullable<long> Reversion { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Branch Branch1 { get; set; }
    }
}
