/*
 * ChangePrice records one price change as plain values: nullable old and new prices, dates, an
 * insert time, and good, user and branch ids. It has no navigation properties, and nothing here
 * ties Mdate to the Fdate string.
 */
using System;

namespace DBAL
{
    public class ChangePrice
    {
        public long RowID { get; set; }

        public decimal? oldprice { get; set; }

        public decimal? newprice { get; set; }

        public DateTime? Mdate { get; set; }

        public string Fdate { get; set; }

        public TimeSpan? Inserttime { get; set; }

        public long? Good_id { get; set; }

        public int? User_id { get; set; }

        public int? Bramch_id { get; set; }

        public DateTime? Start { get; set; }

        public DateTime? Ends { get; set; }

        public byte? types { get; set; }
    }
}
