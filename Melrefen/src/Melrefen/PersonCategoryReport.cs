/*
 * Holds one person category row with audit fields. Insert and update dates and times are strings,
 * server timestamps are nullable DateTime, and there is a nullable version and a nullable byte
 * send flag.
 */
using System;

namespace Melrefen
{
    public class PersonCategoryReport
    {
        public int RowID { get; set; }
        /// <summary>
        /// Branch_ID is a non-nullable int here, unlike the nullable Branch_ID in
        /// CodingSystemReport and GoodCategoryReport, so it reads 0 when unset.
        /// </summary>
        public int Branch_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public string Branch { get; set; }
    }
}
