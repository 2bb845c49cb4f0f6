/*
 * Read-shaped row for a good's price change. It holds nullable decimal old and new prices, a
 * string FDate beside a DateTime MDate, and the inserting user's id and name.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodChangesPriceView
    {
        public long ID { get; set; }
        public Nullable<long> GoodID { get; set; }
        public string GoodName { get; set; }
        public Nullable<decimal> OldPrice { get; set; }
        public Nullable<decimal> NewPrice { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<short> InsertedBy_ID { get; set; }
        public string InsertedBy { get; set; }
    }

}
