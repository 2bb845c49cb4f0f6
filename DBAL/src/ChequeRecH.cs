/*
 * ChequeRecH describes one received cheque. Unlike ChequePayH, it has no cheque book page link:
 * the bank name, branch name, account number and PageSerial are stored directly on the row. These
 * sit next to an optional Person_ID, two byte status ids, the price and audit fields. Its
 * ChequeRecD collection holds the entries whose ChequeRecH_ID points here.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class ChequeRecH
    {
        public int RowID { get; set; }

        public int? Branch_ID { get; set; }

        public int? Person_ID { get; set; }

        public byte Fix_RecordStatusType_ID { get; set; }

        public byte Fix_ChequeRecStatus_ID { get; set; }

        public string FDate1 { get; set; }

        public string FDate2 { get; set; }

        public DateTime? MDate1 { get; set; }

        public DateTime? MDate2 { get; set; }

        public decimal ChequePrice { get; set; }

        public string Regard { get; set; }

        public string BankName { get; set; }

        /// <summary>
        /// BranchName is free text and is not tied to Branch_ID or the Branch property, which link
        /// the row to a Branch record.
        /// </summary>
        public string BranchName { get; set; }

        public string AccountNumber { get; set; }

        /// <summary>
        /// PageSerial is a non-nullable long that starts at 0, while ChequeTrackingNumber below is
        /// nullable, so of the two only the tracking number can be absent.
        /// </summary>
        public long PageSerial { get; set; }

        public string RowDesc { get; set; }

        public short? InsertedBy { get; set; }

        public short? UpdatedBy { get; set; }

        public string FDateInsert { get; set; }

        public string FDateUpdate { get; set; }

        public string FTimeInsert { get; set; }

        public string FTimeUpdate { get; set; }

        public DateTime? InsertServerDateTime { get; set; }

        public DateTime? UpdateServerDateTime { get; set; }

        /// <summary>
        /// RowUpdateVersion is a plain nullable short; nothing in this class increments it when the
        /// row changes.
        /// </summary>
        public short? RowUpdateVersion { get; set; }

        public Guid? UniqueIdentifierValue { get; set; }

        public byte? IsSend { get; set; }

        public long? ChequeTrackingNumber { get; set; }

        public short? FinancialYear_ID { get; set; }

        public virtual Branch Branch { get; set; }

        public virtual ICollection<ChequeRecD> ChequeRecD { get; set; } = new HashSet<ChequeRecD>();

        public virtual Fix_ChequeRecStatus Fix_ChequeRecStatus { get; set; }

        public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }

        public virtual Person Person { get; set; }

        public virtual ICollection<EhDocHChequeRecH> EhDocHChequeRecH { get; set; } = new HashSet<EhDocHChequeRecH>();

        public virtual ICollection<SimpleDocChequeRecH> SimpleDocChequeRecH { get; set; } = new HashSet<SimpleDocChequeRecH>();

        public virtual ICollection<WhDocHChequeRecH> WhDocHChequeRecH { get; set; } = new HashSet<WhDocHChequeRecH>();
    }
}
