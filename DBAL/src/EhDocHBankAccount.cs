/*
 * Link entity recording a SettlePrice paid against one EhDocH through one BankAccount, with an
 * optional POS. One header can have several such rows.
 */
namespace DBAL
{
    using System;
    
    public partial class EhDocHBankAccount
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int EhDocH_ID { get; set; }
        public int BankAccount_ID { get; set; }
        public decimal SettlePrice { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        /// <summary>
        /// Nullable, so a bank payment may have no POS attached.
        /// </summary>
        public Nullable<int> POS_ID { get; set; }
    
        public virtual BankAccount BankAccount { get; set; }
        public virtual Branch Branch { get; set; }
        public virtual EhDocH EhDocH { get; set; }
        public virtual POS POS { get; set; }
    }
}
