/*
 * Holds the same columns as the bank-account link plus ClientRowID, but no navigation references,
 * so account, POS and header rows can only be reached through the stored IDs.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHBankAccountTemporary
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int BankAccount_ID { get; set; }
        public decimal SettlePrice { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<int> POS_ID { get; set; }
        public Nullable<int> ClientRowID { get; set; }
    }
}
