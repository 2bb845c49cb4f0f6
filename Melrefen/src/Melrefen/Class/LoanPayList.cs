/*
 * Plain data holder for one row of a loan payment list. It has no behaviour and keeps each value
 * exactly as it is set.
 */
using System;

namespace Melrefen.Class
{
    public class LoanPayList
    {
        public long id { get; set; }
        public string date { get; set; }
        public string number { get; set; }
        public long kol { get; set; }
        public long loans { get; set; }
        public long jarimeh { get; set; }
        public Int32 day { get; set; }
        public String namayandeh { get; set; }
        public Int32 dayjarimeh { get; set; }
        public Int32 jarimeprice { get; set; }
        public DateTime mdate { get; set; }
        public bool status { get; set; }
        public String person { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no pay date at all, unlike mdate.
        /// </summary>
        public DateTime? PayDate { get; set; }
    }
}
