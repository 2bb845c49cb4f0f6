/*
 * Links a warehouse document header to a received-cheque header and optionally to one detail line
 * under it; because ChequeRecD_ID is nullable, a link may point at the cheque header alone.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHChequeRecH
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int ChequeRecH_ID { get; set; }
        public Nullable<int> ChequeRecD_ID { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ChequeRecD ChequeRecD { get; set; }
        public virtual ChequeRecH ChequeRecH { get; set; }
        public virtual WhDocH WhDocH { get; set; }
    }
}
