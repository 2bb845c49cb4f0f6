/*
 * Link entity joining one EhDocH to one ChequePayH. Both keys are required, and a header collects
 * any number of these rows.
 */
namespace DBAL
{
    using System;
    
    public partial class EhDocHChequePayH
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int EhDocH_ID { get; set; }
        public int ChequePayH_ID { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ChequePayH ChequePayH { get; set; }
        public virtual EhDocH EhDocH { get; set; }
    }
}
