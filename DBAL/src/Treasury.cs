/*
 * Holds one Treasury row: its name, branch, active flag, and insert, update and sync fields, plus
 * RemainderTot together with its Fix_PersonRemainderType_ID and a date. Fix_PersonRemainderType_ID
 * pairs with the virtual Fix_PersonRemainderType reference in the same way that Branch_ID pairs
 * with Branch.
 */
namespace DBAL
{
    using System;
    
    public class Treasury
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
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
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<byte> Fix_PersonRemainderType_ID { get; set; }
        /// <summary>
        /// FDate is text and MDate is a nullable DateTime, the same pair SimpleDoc uses.
        /// RemainderTot and Reversion are nullable, so a new row holds neither until they are set.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<decimal> RemainderTot { get; set; }
        public Nullable<int> Reversion { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Fix_PersonRemainderType Fix_PersonRemainderType { get; set; }
    }
}
