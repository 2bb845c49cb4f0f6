/*
 * Holds one coffer record: name, description, branch text, a date as a string and a nullable
 * DateTime, remainder total and type, active and send flags, and insert/update stamps as strings
 * and as server DateTimes.
 */
using System;

namespace Models
{
    public class CofferModel
    {
        public int RowID { get; set; }

        public string RowName { get; set; }

        public string RowDesc { get; set; }

        public string Branch { get; set; }

        public string FDate { get; set; }

        public DateTime? MDate { get; set; }

        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public short? PersonRemainderTypeID { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public decimal? RemainderTot { get; set; }
        public short? RowUpdateVersion { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// IsSend is a nullable short, not a bool, so it is compared numerically and null is
        /// distinct from zero.
        /// </summary>
        public short? IsSend { get; set; }
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
    }
}
