/*
 * Records one held payment against a named invoice memory: amount, POS, user, bank account and
 * payment method, with Deletes held as a nullable byte. PosID, UserID and BankAccountID are plain
 * numbers with no navigation properties, so related rows must be looked up separately.
 */
using System;

namespace DBAL
{
    public  class InvoiceMemoryPay
    {
        public long RowID { get; set; }
        public string InvoiceMemName { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<int> PosID { get; set; }
        public string PosName { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<byte> Deletes { get; set; }
        public string Ftime { get; set; }
        public string FDate { get; set; }
        public Nullable<int> UserID { get; set; }
        public Nullable<int> BankAccountID { get; set; }
        public string PayemntMethod { get; set; }
        public Nullable<decimal> TransactionPrice { get; set; }
        public Nullable<decimal> ExtraRecive { get; set; }
        public Nullable<bool> CashPayment { get; set; }
    }
}
