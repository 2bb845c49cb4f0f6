/*
 * Flat holder with a tablename string beside DocNo and an optional DailyDocNo. DocNo and RowID
 * start at 0.
 */
using System;

namespace DBAL
{
    public class OrderView
    {
        public string RowName { get; set; }
        public string tablename { get; set; }
        public long DocNo { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<long> DailyDocNo { get; set; }
        public int RowID { get; set; }
    }
}
