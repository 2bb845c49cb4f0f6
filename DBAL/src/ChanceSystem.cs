/*
 * Carries a Message, a nullable Status flag, a Point count and an overridable WhDocH reference.
 */
using System;

namespace DBAL
{
    public class ChanceSystem
    {
        public long RowID { get; set; }
        public string Message { get; set; }
        public Nullable<long> Cid { get; set; }
        public string Fdate { get; set; }
        /// <summary>
        /// The time of day is a nullable TimeSpan, kept apart from the string Fdate and the
        /// DateTime Mdate. Nothing here ties the three together.
        /// </summary>
        public Nullable<System.TimeSpan> Ftime { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public Nullable<int> WhID { get; set; }
        public Nullable<bool> Status { get; set; }
        public Nullable<int> Point { get; set; }
    
        public virtual WhDocH WhDocH { get; set; }
    }
}
