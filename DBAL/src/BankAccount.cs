/*
 * Holds one bank account with its code, name, status, audit fields, remainder figures and
 * online-shop display details, plus references to a branch and a remainder type. The constructor
 * fills every collection of dependent records, such as cheque books, orders, POS devices and
 * several link types, with an empty set, so they can be enumerated or added to at once.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class BankAccount
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so a new account reports Count 0 instead of
        /// null; HashSet drops a second Add of the same instance, and two distinct objects with
        /// equal RowID are both kept unless Equals is overridden.
        /// </summary>
        public BankAccount()
        {
            this.ChequeBook = new HashSet<ChequeBook>();
            this.ChequeRecD = new HashSet<ChequeRecD>();
            this.EhDocHBankAccount = new HashSet<EhDocHBankAccount>();
            this.LoanPayment = new HashSet<LoanPayment>();
            // Two separate sets of the same OrderH type; an order can sit in either, and they are
            // not merged.
            this.OrderH = new HashSet<OrderH>();
            this.OrderH1 = new HashSet<OrderH>();
            this.POS = new HashSet<POS>();
            this.SimpleDocBankAccount = new HashSet<SimpleDocBankAccount>();
            this.WhDocHBankAccount = new HashSet<WhDocHBankAccount>();
        }
    
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        public Nullable<bool> HasCardReader { get; set; }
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
        /// A string date beside the DateTime MDate; nothing here keeps the two in step.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        /// <summary>
        /// Decimal, so money totals add exactly in base ten, e.g. 0.1 + 0.2 gives 0.3.
        /// </summary>
        public Nullable<decimal> RemainderTot { get; set; }
        public Nullable<bool> OnlineShop_IsShow { get; set; }
        public string OnlineShop_BankName { get; set; }
        public string OnlineShop_AccountNumber { get; set; }
        public string OnlineShop_CardNumber { get; set; }
        public string OnlineShop_AccountOwnerName { get; set; }
        
        public virtual Branch Branch { get; set; }
        public virtual Fix_PersonRemainderType Fix_PersonRemainderType { get; set; }
        public virtual ICollection<ChequeBook> ChequeBook { get; set; }
        public virtual ICollection<ChequeRecD> ChequeRecD { get; set; }
        public virtual ICollection<EhDocHBankAccount> EhDocHBankAccount { get; set; }
        public virtual ICollection<LoanPayment> LoanPayment { get; set; }
        public virtual ICollection<OrderH> OrderH { get; set; }
        public virtual ICollection<OrderH> OrderH1 { get; set; }
        public virtual ICollection<POS> POS { get; set; }
        public virtual ICollection<SimpleDocBankAccount> SimpleDocBankAccount { get; set; }
        public virtual ICollection<WhDocHBankAccount> WhDocHBankAccount { get; set; }
    }
}
