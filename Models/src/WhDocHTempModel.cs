/*
 * Header-like row with type text, dates, an optional number and price, and the inserting user id.
 */
using System;

namespace Models
{
    public class WhDocHTempModel
    {        
        public int ID { get; set; }
        public string TempType { get; set; }
        public string FDate { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime MDate { get; set; }
        public long? DocNo { get; set; }
        public decimal? FactorPrice { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public string Description { get; set; }
        public int Insertedby { get; set; }
    }
}
