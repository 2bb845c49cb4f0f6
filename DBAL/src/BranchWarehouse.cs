/*
 * Pairs a nullable short Wid with a nullable int Bid and a Reversion number, with overridable
 * Branch and Warehouse references.
 */
using System;

namespace DBAL
{
    public class BranchWarehouse
    {
        public long RowID { get; set; }
        public Nullable<short> Wid { get; set; }
        public Nullable<int> Bid { get; set; }
        public Nullable<long> Reversion { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Warehouse Warehouse { get; set; }
    }
}
