/*
 * Holds one simple document: its type, status, financial year, number, price, dates, debtor and
 * creditor accounts, and audit and sync fields. The constructor gives each of the three child
 * collections an empty HashSet, so bank-account, ChequePayH and ChequeRecH link rows can be added
 * to a new document without a null check. Several scalar ID fields pair by name with a virtual
 * reference property, such as Branch_ID with Branch and FinancialYear_ID with FinancialYear.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public class SimpleDoc
    {
        public SimpleDoc()
        {
            // A HashSet keeps each object only once by its equality, and none of the three link
            // classes overrides Equals, so the same instance is not added twice but two separate
            // instances with equal values both are.
            this.SimpleDocBankAccount = new HashSet<SimpleDocBankAccount>();
            this.SimpleDocChequePayH = new HashSet<SimpleDocChequePayH>();
            this.SimpleDocChequeRecH = new HashSet<SimpleDocChequeRecH>();
        }

        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public byte Fix_SimpleDocType_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public byte Fix_RecordStatusType_ID { get; set; }
        /// <summary>
        /// DocNo and DocPrice are non-nullable, so a new document holds 0 in both until they are
        /// set; DocumentsPrice, further down, may be null instead.
        /// </summary>
        public long DocNo { get; set; }
        public decimal DocPrice { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<long> AccID_Debtor { get; set; }
        public Nullable<long> AccID_Creditor { get; set; }
        public string Regard { get; set; }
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
        public Nullable<long> RelatedCloseSettlement { get; set; }
        public Nullable<decimal> DocumentsPrice { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }
        public virtual Fix_SimpleDocType Fix_SimpleDocType { get; set; }
        public virtual ICollection<SimpleDocBankAccount> SimpleDocBankAccount { get; set; }
        public virtual ICollection<SimpleDocChequePayH> SimpleDocChequePayH { get; set; }
        public virtual ICollection<SimpleDocChequeRecH> SimpleDocChequeRecH { get; set; }
    }
}
