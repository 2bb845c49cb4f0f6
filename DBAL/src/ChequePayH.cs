/*
 * ChequePayH describes one cheque tied to a ChequeBookPage through the required ChequeBookPage_ID,
 * with an optional Person_ID and two byte ids for Fix_RecordStatusType and Fix_ChequePayStatus. It
 * owns a ChequePayD collection of entries, three link collections whose types Branch also holds,
 * and insert and update audit fields.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class ChequePayH
    {
        public int RowID { get; set; }

        public int? Branch_ID { get; set; }

        /// <summary>
        /// ChequeBookPage_ID is required, yet ChequeBookPage.ChequePayH is a collection, so nothing
        /// here stops several headers pointing at the same page.
        /// </summary>
        public int ChequeBookPage_ID { get; set; }

        public int? Person_ID { get; set; }

        public byte Fix_RecordStatusType_ID { get; set; }

        public byte Fix_ChequePayStatus_ID { get; set; }

        /// <summary>
        /// Each FDate string sits beside a nullable MDate, and the class keeps no link between
        /// FDate1 and MDate1 or between FDate2 and MDate2.
        /// </summary>
        public string FDate1 { get; set; }

        public string FDate2 { get; set; }

        public DateTime? MDate1 { get; set; }

        public DateTime? MDate2 { get; set; }

        public decimal ChequePrice { get; set; }

        public string Regard { get; set; }

        public string RowDesc { get; set; }

        public short? InsertedBy { get; set; }

        public short? UpdatedBy { get; set; }

        public string FDateInsert { get; set; }

        public string FDateUpdate { get; set; }

        public string FTimeInsert { get; set; }

        public string FTimeUpdate { get; set; }

        public DateTime? InsertServerDateTime { get; set; }

        public DateTime? UpdateServerDateTime { get; set; }

        public short? RowUpdateVersion { get; set; }

        public Guid? UniqueIdentifierValue { get; set; }

        public byte? IsSend { get; set; }

        public short? FinancialYear_ID { get; set; }

        /// <summary>
        /// IsForGuarantee is a nullable bool, so a row can be true, false or unset (null), and code
        /// reading it must decide how to treat null.
        /// </summary>
        public bool? IsForGuarantee { get; set; }

        public virtual Branch Branch { get; set; }

        public virtual ChequeBookPage ChequeBookPage { get; set; }

        public virtual ICollection<ChequePayD> ChequePayD { get; set; } = new HashSet<ChequePayD>();

        public virtual Fix_ChequePayStatus Fix_ChequePayStatus { get; set; }

        public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }

        public virtual Person Person { get; set; }

        public virtual ICollection<EhDocHChequePayH> EhDocHChequePayH { get; set; } = new HashSet<EhDocHChequePayH>();

        public virtual ICollection<SimpleDocChequePayH> SimpleDocChequePayH { get; set; } = new HashSet<SimpleDocChequePayH>();

        public virtual ICollection<WhDocHChequePayH> WhDocHChequePayH { get; set; } = new HashSet<WhDocHChequePayH>();
    }
}
