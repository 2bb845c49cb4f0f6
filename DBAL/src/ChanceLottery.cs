/*
 * Minimal holder of a long key, a Tel string and a nullable integer Point.
 */
using System;

namespace DBAL
{
    public class ChanceLottery
    {
        public long RowID { get; set; }
        public string Tel { get; set; }
        public Nullable<int> Point { get; set; }
    }
}
