/*
 * Holds one fiscal-year row: start and end kept both as strings and as DateTime? values, plus
 * closed and active flags.
 */
using System;

namespace BLL.Models.Financial
{
    public class FinancialClass
    {
        public short RowID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// Nothing here checks that start comes before end, or that the string and DateTime forms
        /// agree.
        /// </summary>
        public string FDateStart { get; set; }
        public string FDateEnd { get; set; }
        public DateTime? MDateStart { get; set; }
        public DateTime? MDateEnd { get; set; }
        public bool IsClosed { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        public int? Branch_ID { get; set; }
        public int? Reversion { get; set; }
    }
}
