/*
 * Settlement row that ties a header ID to a bank account with a decimal SettlePrice and an
 * optional Pos and PosID. It has the same shape as EhDocHBankAccountForGrid apart from the header
 * ID name, but it is a separate type.
 */
using System;

namespace Models
{
    public class WhDocHBankAccountModel
    {
        public int ID { get; set; }
        public int WhDocHID { get; set; }
        public int BankAccountID { get; set; }
        public string BankAccountName { get; set; }
        public string BankAccountNumber { get; set; }
        public decimal SettlePrice { get; set; }
        public string Pos { get; set; }
        public Nullable<int> PosID { get; set; }
    }
}
