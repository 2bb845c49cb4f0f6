/*
 * Holds a proforma header: document number, dates, person, discount, tax, totals, terms and audit
 * stamps. It owns three child collections of lines, increases and decreases, which the constructor
 * starts empty. The line, increase and decrease entities point back through their ProformaH_ID and
 * ProformaH properties.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class ProformaH
    {
        /// <summary>
        /// Starting the collections empty rather than null lets callers add lines, increases and
        /// decreases to a new header without null checks.
        /// </summary>
        public ProformaH()
        {
            this.ProformaD = new HashSet<ProformaD>();
            this.ProformaHInvoiceDecrease = new HashSet<ProformaHInvoiceDecrease>();
            this.ProformaHInvoiceIncrease = new HashSet<ProformaHInvoiceIncrease>();
        }
    
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        /// <summary>
        /// These two byte keys are required, while discount type and person may be left null.
        /// </summary>
        public byte Fix_RecordStatusType_ID { get; set; }
        public byte Fix_WhDocType2_ID { get; set; }
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        public Nullable<int> Person_ID { get; set; }
        public long DocNo { get; set; }
        /// <summary>
        /// FDate is stored as text beside the DateTime MDate; nothing here keeps the two in step.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        /// <summary>
        /// All totals are nullable, so C# arithmetic yields null if any operand is unset:
        /// TotalPrice + TaxPrice is null when TaxPrice is null.
        /// </summary>
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        public Nullable<decimal> TotalDiscountPriceItems { get; set; }
        public Nullable<decimal> TotalTaxPriceItems { get; set; }
        public Nullable<decimal> TotalIncreasePrice { get; set; }
        public Nullable<decimal> TotalDecreasePrice { get; set; }
        public Nullable<decimal> PayablePrice { get; set; }
        public bool DefinedBySystem { get; set; }
        public string ReferenceValue { get; set; }
        public string Conditions { get; set; }
        /// <summary>
        /// Expiry is held as two strings, so this class does no parsing or range check on days or
        /// date.
        /// </summary>
        public string ExpirationDays { get; set; }
        public string ExpirationDate { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// Audit fields: user IDs as short, insert and update date and time as text, plus server
        /// DateTime stamps; this class fills none of them.
        /// </summary>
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
        /// Nullable, so a header can exist with no WhDocNo.
        /// </summary>
        public Nullable<long> WhDocNo { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_DiscountType Fix_DiscountType { get; set; }
        public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }
        public virtual Fix_WhDocType2 Fix_WhDocType2 { get; set; }
        public virtual Person Person { get; set; }
        public virtual ICollection<ProformaD> ProformaD { get; set; }
        public virtual ICollection<ProformaHInvoiceDecrease> ProformaHInvoiceDecrease { get; set; }
        public virtual ICollection<ProformaHInvoiceIncrease> ProformaHInvoiceIncrease { get; set; }
    }
}
