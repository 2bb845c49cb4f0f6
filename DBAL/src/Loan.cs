/*
 * Describes one loan to an optional person, with its amount totals, payment count, dates,
 * settlement flag and audit fields. It owns two child collections: payments made and scheduled
 * instalments. Those children link back through Loan_ID. None of the totals are computed here;
 * whatever writes the loan must set them.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class Loan
    {
        /// <summary>
        /// Both child collections start empty, so a new loan can take payments or instalments at
        /// once without null checks.
        /// </summary>
        public Loan()
        {
            this.LoanPayment = new HashSet<LoanPayment>();
            this.LoanUsance = new HashSet<LoanUsance>();
        }
    
        public long RowID { get; set; }
        public Nullable<int> Person_ID { get; set; }
        /// <summary>
        /// Status is required (a non-nullable byte), while the loan type in the next line may be
        /// left unset.
        /// </summary>
        public byte Fix_RecordStatusType_ID { get; set; }
        public Nullable<byte> Fix_LoanType1_ID { get; set; }
        public long LoanNo { get; set; }
        /// <summary>
        /// LoanTot, InterestTot, PaidTot, DueTot and PaymentTot are independent nullable decimals.
        /// Nothing here enforces a relation between them, such as paid plus due equalling a total.
        /// </summary>
        public Nullable<decimal> LoanTot { get; set; }
        public Nullable<decimal> InterestTot { get; set; }
        public Nullable<decimal> PaidTot { get; set; }
        public Nullable<decimal> DueTot { get; set; }
        public Nullable<short> PaymentCount { get; set; }
        public Nullable<decimal> PaymentTot { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<bool> IsSettlement { get; set; }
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
    
        /// <summary>
        /// These navigation properties are virtual, so a derived class may override them. The three
        /// single references mirror the three ID fields above.
        /// </summary>
        public virtual Fix_LoanType1 Fix_LoanType1 { get; set; }
        public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }
        public virtual Person Person { get; set; }
        public virtual ICollection<LoanPayment> LoanPayment { get; set; }
        public virtual ICollection<LoanUsance> LoanUsance { get; set; }
    }
}
