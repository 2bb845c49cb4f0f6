/*
 * Link entity joining one EhDocH to a ChequeRecH. It can also name a single ChequeRecD row of that
 * cheque through the optional ChequeRecD_ID.
 */
namespace DBAL
{
    using System;
    
    public partial class EhDocHChequeRecH
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int EhDocH_ID { get; set; }
        public int ChequeRecH_ID { get; set; }
        /// <summary>
        /// Nullable: when null, the link refers to the cheque header only.
        /// </summary>
        public Nullable<int> ChequeRecD_ID { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ChequeRecD ChequeRecD { get; set; }
        public virtual ChequeRecH ChequeRecH { get; set; }
        public virtual EhDocH EhDocH { get; set; }
    }
}
