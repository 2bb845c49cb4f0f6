/*
 * Holds one person discount group with the same shape as the goods group, except that Reversion is
 * an int?.
 */
using System;

namespace BLL.Models.DiscountGroupPerson
{
    public class DiscountGroupPersonClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// DiscountPercent is a non-nullable double, so it defaults to 0, and a decimal fraction
        /// may not be stored exactly in binary.
        /// </summary>
        public double DiscountPercent { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        public Byte? IsSend { get; set; }
        public bool? IsScheduled { get; set; }
        public string FDate1 { get; set; }
        public string FDate2 { get; set; }
        public DateTime? MDate1 { get; set; }
        public DateTime? MDate2 { get; set; }
        public int? Reversion { get; set; }

    }
}
