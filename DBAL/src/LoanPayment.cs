/*
 * Records one payment against a loan: the amount, its date as a string and a DateTime, a payment
 * type, and the coffer or bank account it went through. It also carries the usual active flag and
 * audit fields. Loan_ID is nullable, so a payment row can exist with no loan.
 */
namespace DBAL
{
    using System;
    
    public partial class LoanPayment
    {
        public long RowID { get; set; }
        public Nullable<long> Loan_ID { get; set; }
        public Nullable<byte> Fix_PaymentType_ID { get; set; }
        /// <summary>
        /// Both Coffer_ID and BankAccount_ID are nullable. This class neither requires one of them
        /// nor forbids setting both.
        /// </summary>
        public Nullable<int> Coffer_ID { get; set; }
        public Nullable<int> BankAccount_ID { get; set; }
        /// <summary>
        /// The amount is nullable, so code that sums payments must treat a null LoanPaymentTot, for
        /// example as zero.
        /// </summary>
        public Nullable<decimal> LoanPaymentTot { get; set; }
        public string LoanPaymentFDate { get; set; }
        public Nullable<System.DateTime> LoanPaymentMDate { get; set; }
        public string DocSerial { get; set; }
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
    
        public virtual BankAccount BankAccount { get; set; }
        public virtual Coffer Coffer { get; set; }
        public virtual Fix_PaymentType Fix_PaymentType { get; set; }
        /// <summary>
        /// Loan is the parent whose LoanPayment collection holds this row.
        /// </summary>
        public virtual Loan Loan { get; set; }
    }
}
