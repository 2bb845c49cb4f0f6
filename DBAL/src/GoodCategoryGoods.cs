/*
 * Pairs a CatID with a GoodID; both are nullable, and there are no references.
 */
using System;

namespace DBAL
{
    public  class GoodCategoryGoods
    {
        public long RowID { get; set; }
        public Nullable<int> CatID { get; set; }
        public Nullable<long> GoodID { get; set; }
    }
}
