/*
 * Header entity for an estate document. It carries the document number, string and DateTime dates,
 * the person and location, header-level discount and tax, running totals and payable price, audit
 * stamps and settlement state. The constructor creates empty sets for the item lines and for three
 * kinds of payment link: bank account, paid cheque and received cheque. A document can therefore
 * be built and filled before it is saved.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class EhDocH
    {
        public EhDocH()
        {
            // Without these empty sets, a new header's collections would be null and adding lines
            // or payments would throw.
            this.EhDocD = new HashSet<EhDocD>();
            this.EhDocHBankAccount = new HashSet<EhDocHBankAccount>();
            this.EhDocHChequePayH = new HashSet<EhDocHChequePayH>();
            this.EhDocHChequeRecH = new HashSet<EhDocHChequeRecH>();
        }
        
        public int RowID { get; set; }
        public Nullable<byte> Fix_EhDocType_ID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        /// <summary>
        /// DocNo is a required long, separate from RowID, and MDate below is non-nullable, unlike
        /// DocH's optional MDate.
        /// </summary>
        public long DocNo { get; set; }
        public string FDate { get; set; }
        public System.DateTime MDate { get; set; }
        public Nullable<int> Person_ID { get; set; }
        public Nullable<int> EstateLocation_ID { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        /// <summary>
        /// These are totals kept on the header next to the per-line DiscountPrice and TaxPrice of
        /// EhDocD.
        /// </summary>
        public Nullable<decimal> TotalDiscountPriceItems { get; set; }
        public Nullable<decimal> TotalTaxPriceItems { get; set; }
        public Nullable<decimal> TotalIncreasePrice { get; set; }
        public Nullable<decimal> TotalDecreasePrice { get; set; }
        public Nullable<decimal> PayablePrice { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// Audit fields: user ids as short, dates and times as strings, and server DateTimes, each
        /// with an insert and an update version.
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
        /// A nullable short counter stored with each row.
        /// </summary>
        public Nullable<short> RowUpdateVersion { get; set; }
        /// <summary>
        /// The deadline is kept both as a string and as a DateTime. IsSettled is nullable, so it
        /// has three states: null, true and false.
        /// </summary>
        public string FDateSettlementDeadline { get; set; }
        public Nullable<System.DateTime> MDateSettlementDeadline { get; set; }
        public Nullable<bool> IsSettled { get; set; }
        public Nullable<System.TimeSpan> Times { get; set; }
        /// <summary>
        /// No navigation property is declared for Estate_ID or Coffer_ID, so these are plain values
        /// on this class.
        /// </summary>
        public Nullable<int> Estate_ID { get; set; }
        public Nullable<int> Coffer_ID { get; set; }
        /// <summary>
        /// Also present on each EhDocHBankAccount row, which holds its own SettlePrice.
        /// </summary>
        public Nullable<decimal> SettlePrice { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<EhDocD> EhDocD { get; set; }
        public virtual EstateLocation EstateLocation { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_EhDocType Fix_EhDocType { get; set; }
        public virtual Person Person { get; set; }
        public virtual ICollection<EhDocHBankAccount> EhDocHBankAccount { get; set; }
        public virtual ICollection<EhDocHChequePayH> EhDocHChequePayH { get; set; }
        public virtual ICollection<EhDocHChequeRecH> EhDocHChequeRecH { get; set; }
    }
}
