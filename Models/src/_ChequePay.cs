/*
 * Defines cheque payment header and detail rows and a received-cheque detail row, all as plain
 * settable properties. ChequePayHModel carries its details in ChequePayDForGrids, and each
 * ChequePayDModel has a ChequePayHId, but nothing here keeps the two in step. The header holds
 * several look-alike properties that are each stored on their own.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class ChequePayDModel
    {
        public int RowID { get; set; }
        public string Description { get; set; }
        public int ID { get; set; }
        public string FDate { get; set; }
        public string Status { get; set; }
        public int ChequePayHId { get; set; }
    }

    

    public class ChequePayHModel
    {
        /// <summary>
        /// RowID, ID and ChequePayHID are three independent ints, so setting one leaves the others
        /// unchanged.
        /// </summary>
        public int RowID { get; set; }
        public int ChequeBookPageID { get; set; }
        public long ChequeBookPage { get; set; }
        public int ChequeBookID { get; set; }
        public int PersonID { get; set; }
        public string FDate1 { get; set; }
        public string FDate2 { get; set; }
        public DateTime? MDate1 { get; set; }
        public DateTime? MDate2 { get; set; }
        public decimal ChequePrice { get; set; }
        public string Regard { get; set; }
        public string Description { get; set; }
        public short InsertedBy { get; set; }
        public short UpdatedBy { get; set; }
        /// <summary>
        /// ChequePayStatusID is a short while ChequePayStatus is a byte, and neither is derived
        /// from the other or from ChequePayStatusName.
        /// </summary>
        public short ChequePayStatusID { get; set; }
        public string BankAccountInformation { get; set; }
        /// <summary>
        /// BankAccountID and BankAccountId differ only in case. C# treats them as two properties,
        /// so code must read the one it set.
        /// </summary>
        public int BankAccountID { get; set; }
        public int ChequePayHID { get; set; }
        public int ID { get; set; }
        public long ChequeNumber { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountName { get; set; }
        public int BankAccountId { get; set; }
        public string ReceiverCode { get; set; }
        public string ReceiverName { get; set; }
        public string Status { get; set; }
        public string ChequeBookDescription { get; set; }
        public string InsertBy { get; set; }
        public short InsertByID { get; set; }
        public string UpdateBy { get; set; }
        public string FDateInsert { get; set; }
        public DateTime? MDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public DateTime? MDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public int? RowUpdateVersion { get; set; }
        public byte ChequePayStatus { get; set; }
        public byte RecordStatusTypeID { get; set; }
        public string ChequePayStatusName { get; set; }
        public string ChequeAccountDetail { get; set; }
        /// <summary>
        /// Stored value that is not computed here from MDate1 or MDate2.
        /// </summary>
        public int DaysToDueDate { get; set; }
        public string ChequeBook { get; set; }
        public bool UnSaved { get; set; }
        /// <summary>
        /// Not initialized, so it stays null until a list is assigned.
        /// </summary>
        public List<ChequePayDModel> ChequePayDForGrids { get; set; }

    }

    public class ChequeRecDModel
    {
        public int RowID { get; set; }
        public string Description { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// Plain int, and nothing here ties it to a header object.
        /// </summary>
        public int RecHId { get; set; }
        public string FDate { get; set; }
        public string ReceiverCode { get; set; }
        public string ReceiverName { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Status { get; set; }
        public string Coffer { get; set; }
    }
}
