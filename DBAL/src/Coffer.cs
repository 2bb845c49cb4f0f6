/*
 * A coffer row per branch that cheque receipts, loan payments, orders, warehouse documents and
 * their edited copies, and user settings each refer to through the collections below. Besides
 * audit fields, it stores a RemainderTot amount with an FDate and MDate pair and a
 * Fix_PersonRemainderType_ID kind.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class Coffer
    {
        /// <summary>
        /// Starts all six child collections empty, so a new coffer can take children before it is
        /// saved.
        /// </summary>
        public Coffer()
        {
            this.ChequeRecD = new HashSet<ChequeRecD>();
            this.LoanPayment = new HashSet<LoanPayment>();
            this.OrderH = new HashSet<OrderH>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
            this.AppUserSettings = new HashSet<AppUserSettings>();
        }
    
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// InsertedBy and UpdatedBy have the same short width as CloseCofferH.UserID.
        /// </summary>
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        /// <summary>
        /// RowUpdateVersion is nullable, so a row that was never stamped reads as null rather than
        /// zero.
        /// </summary>
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<byte> Fix_PersonRemainderType_ID { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<decimal> RemainderTot { get; set; }
        public Nullable<int> Reversion { get; set; }
        /// <summary>
        /// ServerRowID and ClientRowID are int to match this table's int RowID, unlike the short
        /// pair in CodingSystems.
        /// </summary>
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> ClientRowID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<ChequeRecD> ChequeRecD { get; set; }
        public virtual Fix_PersonRemainderType Fix_PersonRemainderType { get; set; }
        public virtual ICollection<LoanPayment> LoanPayment { get; set; }
        public virtual ICollection<OrderH> OrderH { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
        public virtual ICollection<AppUserSettings> AppUserSettings { get; set; }
    }
}
