/*
 * Records one price change of a good: the old and new price, who made the change, and when, as a
 * string date, a nullable DateTime and a time string.
 */
using System;

namespace Models
{
    public class GoodChangesPriceModel
    {
        public long ID { get; set; }
        public long? GoodID { get; set; }
        public string GoodName { get; set; }
        public decimal? OldPrice { get; set; }
        public decimal? NewPrice { get; set; }
        public string FDate { get; set; }
        public DateTime? MDate { get; set; }
        public int InsertedByID { get; set; }
        public string InsertedBy { get; set; }
        public string Time { get; set; }
    }
}
