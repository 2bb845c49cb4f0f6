/*
 * Records one terminal result row. Both the amount and each text field are optional, and only
 * RowID and POS_ID are non-nullable.
 */
namespace DBAL
{
    using System;
    
    public partial class POS_Result
    {
        public int RowID { get; set; }
        /// <summary>
        /// POS_ID is int, matching POS.RowID. It reads 0 until set.
        /// </summary>
        public int POS_ID { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public string FDate { get; set; }
        public string Status { get; set; }
        public string StatusCode { get; set; }
        /// <summary>
        /// Price is decimal?, so a missing amount stays null rather than 0m.
        /// </summary>
        public Nullable<decimal> Price { get; set; }
        public string TrackingNumber { get; set; }
        public string CardNumber { get; set; }
        /// <summary>
        /// WhDocHBankAccount_ID and EhDocHBankAccount_ID have no matching reference in this class,
        /// so only the raw numbers are available here.
        /// </summary>
        public Nullable<int> WhDocHBankAccount_ID { get; set; }
        public string RowDesc { get; set; }
        public Nullable<int> Type { get; set; }
        public string BankName { get; set; }
        public string DeviceFDate { get; set; }
        public string DeviceTime { get; set; }
        public string TerminalNumber { get; set; }
        public string Serial { get; set; }
        public string TrxnRRN { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<int> EhDocHBankAccount_ID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual POS POS { get; set; }
    }
}
