/*
 * Holds one payment in a settlement: method, amount, card reader name and POS id, a cash flag,
 * bank account id, an optional Guid and any extra received amount.
 */
using System;

namespace Models
{
    public class SettlementModel
    {
        public int ID { get; set; }

        public string PaymentMethod { get; set; }

        public decimal TransactionPrice { get; set; }

        public string CardReader { get; set; }

        public int PosID { get; set; }

        public bool CashPayment { get; set; }

        public int BankAccountID { get; set; }

        public Guid? UniqueIdentifierValue { get; set; }

        public decimal ExtraReceived { get; set; }
    }
}
