/*
 * ChequeBook describes a cheque book on one bank account, given by the required BankAccount_ID,
 * and optionally under a branch. It stores the serial of its first page, a page count, an active
 * flag and audit fields, and its pages hang off the ChequeBookPage collection.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class ChequeBook
    {
        public int RowID { get; set; }

        public int? Branch_ID { get; set; }

        public int BankAccount_ID { get; set; }

        public string RowName { get; set; }

        public long FrirsPageSerial { get; set; }

        /// <summary>
        /// PagesCount is a short stored as given; nothing here creates pages from it or checks that
        /// the ChequeBookPage collection has that many entries.
        /// </summary>
        public short PagesCount { get; set; }

        public bool IsActive { get; set; }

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

        public virtual BankAccount BankAccount { get; set; }

        public virtual Branch Branch { get; set; }

        public virtual ICollection<ChequeBookPage> ChequeBookPage { get; set; } = new HashSet<ChequeBookPage>();
    }
}
