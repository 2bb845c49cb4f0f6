/*
 * Links one SimpleDoc to one ChequePayH row. Both IDs are non-nullable ints and hold 0 until set,
 * whereas Branch_ID may stay null; the virtual references carry the related rows.
 */
namespace DBAL
{
    using System;
    
    public class SimpleDocChequePayH
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int SimpleDoc_ID { get; set; }
        public int ChequePayH_ID { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ChequePayH ChequePayH { get; set; }
        public virtual SimpleDoc SimpleDoc { get; set; }
    }
}
