/*
 * Links one SimpleDoc to one bank account with a Price, and optionally to a POS row. SimpleDoc_ID
 * and BankAccount_ID are non-nullable ints, so they hold 0 on a new object until set, while
 * Branch_ID and POS_ID may stay null.
 */
namespace DBAL
{
    using System;
    
    public class SimpleDocBankAccount
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int SimpleDoc_ID { get; set; }
        public int BankAccount_ID { get; set; }
        public decimal Price { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<int> POS_ID { get; set; }
    
        public virtual BankAccount BankAccount { get; set; }
        public virtual Branch Branch { get; set; }
        public virtual POS POS { get; set; }
        public virtual SimpleDoc SimpleDoc { get; set; }
    }
}
