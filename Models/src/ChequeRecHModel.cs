/*
 * Holds one cheque record as flat auto-properties: branch and person, two dates each kept as a
 * string and as a nullable DateTime, amount, bank and account details, tracking numbers, payer and
 * status text, and insert/update audit fields. There is no logic here, so nothing is validated or
 * derived, and matching the string and DateTime forms of each date is left to whoever fills the
 * object.
 */
using System;

namespace Models
{
    public class ChequeRecHModel
    {
        public int RowID { get; set; }
        public int BranchID { get; set; }
        public int PersonID { get; set; }

        public string FDate1 { get; set; }
        public string FDate2 { get; set; }

        /// <summary>
        /// These are nullable, so a record can carry only the string dates; nothing here keeps
        /// MDate1 in step with FDate1 or MDate2 with FDate2.
        /// </summary>
        public DateTime? MDate1 { get; set; }
        public DateTime? MDate2 { get; set; }

        public decimal ChequePrice { get; set; }

        public string Regard { get; set; }

        public string BankName { get; set; }

        public string BranchName { get; set; }

        public string AccountNumber { get; set; }

        public long PageSerial { get; set; }

        public long? TrackingNumber { get; set; }

        public short FinancialYearID { get; set; }

        public string Description { get; set; }

        public string BankAccountInformation { get; set; }

        /// <summary>
        /// RowID, ChequeRecHID and ID are three separate ints with no code relating them, so each
        /// one that is read must be set on its own.
        /// </summary>
        public int ChequeRecHID { get; set; }
        public int ID { get; set; }
        public long ChequeNumber { get; set; }
        public string BankAccountNumber { get; set; }
        public string PayerCode { get; set; }
        public string PayerName { get; set; }
        public string Status { get; set; }

        public long? ChequeTrackingNumber { get; set; }
        public string InsertBy { get; set; }
        public short? InsertByID { get; set; }
        public string UpdateBy { get; set; }
        public string FDateInsert { get; set; }
        public DateTime? MDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public DateTime? MDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public int? RowUpdateVersion { get; set; }
        public byte ChequeRecStatus { get; set; }
        public string ChequeAccountDetail { get; set; }
        public int DaysToDueDate { get; set; }
        public short RecordStatusTypeID { get; set; }

        /// <summary>
        /// Plain flag tied to no other property; it is false on a new instance.
        /// </summary>
        public bool UnSaved { get; set; }
    }
}
