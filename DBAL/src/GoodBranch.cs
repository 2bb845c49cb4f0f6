/*
 * Links a good to a branch with a per-branch SalePrice and ConsumerPrice; GoodID and BranchID sit
 * beside the virtual Good and Branch references.
 */
using System;

namespace DBAL
{
    public  class GoodBranch
    {
        public long RowID { get; set; }
        public Nullable<int> GoodID { get; set; }
        public Nullable<decimal> SalePrice { get; set; }
        public Nullable<int> BranchID { get; set; }
        public Nullable<decimal> ConsumerPrice { get; set; }

        public virtual Branch Branch { get; set; }
        public virtual Good Good { get; set; }
    }
}
