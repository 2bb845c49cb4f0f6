/*
 * Plain record of one price change: old and new price, dates and times, the related good, user and
 * branch ids, Start and Ends dates, a types byte and a Reversion stamp. Every field except RowID
 * is nullable.
 */
using System;

namespace Globals
{
    public class ChangePriceClass
    {
        public long RowID { get; set; }
        public Nullable<decimal> oldprice { get; set; }
        public Nullable<decimal> newprice { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        /// <summary>
        /// Fdate is held as text, unlike the DateTime Mdate, so no date check applies to it here.
        /// </summary>
        public string Fdate { get; set; }
        public Nullable<System.TimeSpan> Inserttime { get; set; }
        public Nullable<long> Good_id { get; set; }
        public Nullable<int> User_id { get; set; }
        public Nullable<int> Bramch_id { get; set; }
        public Nullable<System.DateTime> Start { get; set; }
        public Nullable<System.DateTime> Ends { get; set; }
        public Nullable<byte> types { get; set; }
        public Nullable<long> Reversion { get; set; }
    }
}
