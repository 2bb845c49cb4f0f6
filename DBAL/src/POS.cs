/*
 * Describes one card terminal entry. Scalars hold its settings, BankAccount, Company and Systems
 * reference related records, and the collections gather the rows that point back at this terminal.
 * The partial class holds no logic, so all rules for these values live elsewhere.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class POS
    {
        public POS()
        {
            // All seven collections start empty, so a new terminal can take related rows through
            // Add without a null check. Each setter can still swap a collection out.
            this.AppSystemSettings = new HashSet<AppSystemSettings>();
            this.CloseCofferD = new HashSet<CloseCofferD>();
            this.CofferSettlementPos = new HashSet<CofferSettlementPos>();
            this.EhDocHBankAccount = new HashSet<EhDocHBankAccount>();
            this.POS_Result = new HashSet<POS_Result>();
            this.SimpleDocBankAccount = new HashSet<SimpleDocBankAccount>();
            this.WhDocHBankAccount = new HashSet<WhDocHBankAccount>();
        }
    
        public int RowID { get; set; }
        public string RowName { get; set; }
        public int SystemID { get; set; }
        /// <summary>
        /// BankAccountID and SystemID are non-nullable int, so they read 0 until set. CompanyID is
        /// nullable, so it reads null.
        /// </summary>
        public int BankAccountID { get; set; }
        public string RowIP { get; set; }
        public string Terminal { get; set; }
        public string Serial { get; set; }
        public string AcceptorCode { get; set; }
        public Nullable<int> CompanyID { get; set; }
        public string Port { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ClientRowID { get; set; }
        public Nullable<byte> IsSend { get; set; }
        /// <summary>
        /// Protocol appears here but not on POSTemporary.
        /// </summary>
        public string Protocol { get; set; }
    
        public virtual ICollection<AppSystemSettings> AppSystemSettings { get; set; }
        public virtual BankAccount BankAccount { get; set; }
        public virtual ICollection<CloseCofferD> CloseCofferD { get; set; }
        public virtual ICollection<CofferSettlementPos> CofferSettlementPos { get; set; }
        public virtual Company Company { get; set; }
        public virtual ICollection<EhDocHBankAccount> EhDocHBankAccount { get; set; }
        public virtual ICollection<POS_Result> POS_Result { get; set; }
        public virtual Systems Systems { get; set; }
        public virtual ICollection<SimpleDocBankAccount> SimpleDocBankAccount { get; set; }
        public virtual ICollection<WhDocHBankAccount> WhDocHBankAccount { get; set; }
    }
}
