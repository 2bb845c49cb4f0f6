/*
 * Holds one scheduled instalment of a loan: its sequence number, amount, due date as a string and
 * a DateTime, and the remaining and must-pay amounts. It also carries the active flag and audit
 * fields. It references its parent through the nullable Loan_ID and the Loan navigation property.
 */
namespace DBAL
{
    using System;
    
    public partial class LoanUsance
    {
        public long RowID { get; set; }
        public Nullable<long> Loan_ID { get; set; }
        /// <summary>
        /// The instalment number is nullable and unchecked here, so order or uniqueness within a
        /// loan is not guaranteed by this class.
        /// </summary>
        public Nullable<int> LoanUsanceNumber { get; set; }
        public Nullable<decimal> LoanUsanceTot { get; set; }
        public string LoanUsanceFDate { get; set; }
        public Nullable<System.DateTime> LoanUsanceMDate { get; set; }
        /// <summary>
        /// RemainedTot and MustPaidTot are stored values, not derived here from LoanUsanceTot or
        /// from payments.
        /// </summary>
        public Nullable<decimal> RemainedTot { get; set; }
        public Nullable<decimal> MustPaidTot { get; set; }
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
    
        public virtual Loan Loan { get; set; }
    }
}
