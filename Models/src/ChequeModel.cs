/*
 * Flat view of a single cheque that combines its number, price, bank account, receiver, status and
 * insert and update audit data. Dates appear in pairs of string and nullable DateTime, and this
 * class never converts between them. Several values appear both as an ID and as display text, such
 * as InsertByID and InsertBy, and nothing here keeps them consistent.
 */
using System;

namespace Models
{
    public class ChequeModel
    {
        public int ID { get; set; }
        public string FDate1 { get; set; }
        public string FDate2 { get; set; }
        public long ChequeNumber { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountName { get; set; }
        public int BankAccountId { get; set; }
        public decimal ChequePrice { get; set; }
        public string ReceiverCode { get; set; }
        public string ReceiverName { get; set; }
        public string Status { get; set; }
        public string ChequeBookDescription { get; set; }
        public string Regard { get; set; }
        public string Description { get; set; }
        public string InsertBy { get; set; }
        public short InsertByID { get; set; }
        public string UpdateBy { get; set; }
        public string FDateInsert { get; set; }
        public DateTime? MDateInsert { get; set; }
        public DateTime? MDate1 { get; set; }
        public DateTime? MDate2 { get; set; }
        public string FDateUpdate { get; set; }
        public DateTime? MDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// Nullable, so a cheque built in memory can carry no version at all.
        /// </summary>
        public int? RowUpdateVersion { get; set; }
        public byte ChequePayStatus { get; set; }
        public int ChequeBookPageID { get; set; }
        public int ChequeBookID { get; set; }
        public byte RecordStatusTypeID { get; set; }
        public string ChequeAccountDetail { get; set; }
        /// <summary>
        /// Type, ChequePayStatus and RecordStatusTypeID are bytes, so codes above 255 cannot be
        /// stored.
        /// </summary>
        public byte Type { get; set; }
    }
}
