/*
 * Holds one bank account record as mutable auto-properties with no logic, so every value here is
 * whatever the code that fills it assigned.
 */
using System;

namespace Models
{
    public class BankAccountModel
    {
        public int RowID { get; set; }
        public string Branch { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// Nullable, so callers must handle null separately from false.
        /// </summary>
        public Nullable<Boolean> HasCardReader { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public string PersonRemainderType { get; set; }
        public string FDate { get; set; }
        public DateTime? MDate { get; set; }
        /// <summary>
        /// RemainderTot is nullable, while value properties such as RowID and IsActive read as 0
        /// and false when unset.
        /// </summary>
        public decimal? RemainderTot { get; set; }
    }
}
