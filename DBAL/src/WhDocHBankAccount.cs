/*
 * Links one warehouse document header to a bank account with the amount settled through it,
 * keeping both the raw IDs and navigation references to the account, branch, optional POS and
 * header.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHBankAccount
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int BankAccount_ID { get; set; }
        public decimal SettlePrice { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<int> POS_ID { get; set; }
    
        public virtual BankAccount BankAccount { get; set; }
        public virtual Branch Branch { get; set; }
        public virtual POS POS { get; set; }
        public virtual WhDocH WhDocH { get; set; }
    }
}
