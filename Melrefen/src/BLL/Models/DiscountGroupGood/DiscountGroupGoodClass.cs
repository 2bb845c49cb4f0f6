/*
 * Holds one goods discount group: a required percent, an active flag and an optional schedule
 * whose two bounds are each kept as a string and a DateTime?.
 */
using System;

namespace BLL.Models.DiscountGroupGood
{
    public class DiscountGroupGoodClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public string RowName { get; set; }
        public double DiscountPercent { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        public Byte? IsSend { get; set; }
        /// <summary>
        /// IsScheduled and the date pairs are separate fields. Nothing here requires dates when it
        /// is true or clears them when it is false.
        /// </summary>
        public bool? IsScheduled { get; set; }
        public string FDate1 { get; set; }
        public string FDate2 { get; set; }
        public DateTime? MDate1 { get; set; }
        public DateTime? MDate2 { get; set; }
        public long? Reversion { get; set; }
    }
}
