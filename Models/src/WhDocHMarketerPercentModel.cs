/*
 * One marketer percent entry with person, type and criterion codes and their text. PercentPrice is
 * decimal and MarketerPercent is double, and neither is computed from the other.
 */
using System;

namespace Models
{
    public class WhDocHMarketerPercentModel
    {        
        public long ID { get; set; }
        public int PersonID { get; set; }
        public string PersonName { get; set; }
        public int MarketerPercentTypeID { get; set; }
        public string MarketerPercentType { get; set; }
        /// <summary>
        /// Nullable byte, so a row can have no criterion.
        /// </summary>
        public Nullable<byte> MarketerPercentCriterianID { get; set; }
        public string MarketerPercentCriterian { get; set; }
        public decimal PercentPrice { get; set; }
        public double MarketerPercent { get; set; }
        public string Description { get; set; }
    }
}
