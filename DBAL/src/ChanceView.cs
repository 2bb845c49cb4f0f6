/*
 * Flat holder with no navigation references, combining a PayablePrice decimal, message, date and
 * time fields, a RowName and a Point.
 */
using System;

namespace DBAL
{
    public class ChanceView
    {
        public Nullable<decimal> PayablePrice { get; set; }
        public string Message { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public Nullable<System.TimeSpan> Ftime { get; set; }
        public string Fdate { get; set; }
        public string RowName { get; set; }
        public long RowID { get; set; }
        /// <summary>
        /// Because personid is a non-nullable int, it starts at 0 on a new instance.
        /// </summary>
        public int personid { get; set; }
        public Nullable<int> Point { get; set; }
    }
}
