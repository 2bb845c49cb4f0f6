/*
 * Links a warehouse document header to a paid-cheque header, keeping both IDs as required ints
 * plus navigation references to branch, cheque header and document header.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHChequePayH
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int ChequePayH_ID { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ChequePayH ChequePayH { get; set; }
        public virtual WhDocH WhDocH { get; set; }
    }
}
