/*
 * Holds one record's values in public get/set properties with no logic, so nothing here validates
 * them or keeps the amounts consistent.
 */
using System;

namespace Melrefen.Class
{
    public class SubLoanClass
    {
        public long id { get; set; }
        public string date { get; set; }
        public long price { get; set; }
        public long jarimeh { get; set; }
        public long kol { get; set; }
        public long paidmoney { get; set; }
        /// <summary>
        /// Nullable, so a status may be true, false or unset.
        /// </summary>
        public bool? status { get; set; }
        public DateTime? mdate { get; set; }
        public string PayFDate { get; set; }
        public long Reminder { get; set; }
        public int zoodkard { get; set; }
        public int dirkard { get; set; }
    }
}
