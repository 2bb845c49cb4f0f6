/*
 * Carries one bank row with no behaviour: a branch link, code and name, card-reader and active
 * flags, audit stamps and a remainder total.
 */
using System;

namespace BLL.Models.Bank
{
    public class BankClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        public bool? HasCardReader { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        /// <summary>
        /// Insert and update dates and times are plain strings, so their format is whatever the
        /// writer stored. Nothing here parses them.
        /// </summary>
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public short? RowUpdateVersion { get; set; }
        public byte? Fix_PersonRemainderType_ID { get; set; }
        /// <summary>
        /// FDate is a string and MDate a DateTime? for the same record, and nothing keeps the two
        /// in step.
        /// </summary>
        public string FDate { get; set; }
        public DateTime? MDate { get; set; }
        /// <summary>
        /// RemainderTot is decimal?, so amounts keep exact base-10 digits and null stays distinct
        /// from zero.
        /// </summary>
        public decimal? RemainderTot { get; set; }
        public int? ServerID { get; set; }
        public int? ClientID { get; set; }
        public int? Reversion { get; set; }
        public int? SystemID { get; set; }
    }
}
