/*
 * Holds one coffer row with no behaviour: a branch link, a name, an active flag, audit stamps, a
 * remainder total and a pair of row IDs.
 */
using System;

namespace BLL.Models.Coffer
{
    public class CofferClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        /// <summary>
        /// Audit times are kept both as FDate/FTime strings and as DateTime? server values. Nothing
        /// here keeps them in step.
        /// </summary>
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        public byte? IsSend { get; set; }
        public byte? Fix_PersonRemainderType_ID { get; set; }
        /// <summary>
        /// FDate and MDate sit side by side as a string and a DateTime?, and either can be set
        /// without the other.
        /// </summary>
        public string FDate { get; set; }
        public DateTime? MDate { get; set; }
        /// <summary>
        /// RemainderTot is decimal?, so null stays distinct from a zero balance.
        /// </summary>
        public decimal? RemainderTot { get; set; }
        public int? Reversion { get; set; }
        /// <summary>
        /// ServerRowID and ClientRowID are int? here, unlike the short? pair in the user settings
        /// record.
        /// </summary>
        public int? ServerRowID { get; set; }
        public int? ClientRowID { get; set; }
    }
}
