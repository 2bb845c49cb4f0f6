/*
 * Links a SimpleDoc to a ChequeRecH row and a ChequeRecD row. Unlike SimpleDocChequePayH, every ID
 * here is nullable, so a row may carry any subset of these links, and a new object starts with
 * none of them.
 */
namespace DBAL
{
    using System;
    
    public class SimpleDocChequeRecH
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<int> SimpleDoc_ID { get; set; }
        public Nullable<int> ChequeRecH_ID { get; set; }
        public Nullable<int> ChequeRecD_ID { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ChequeRecD ChequeRecD { get; set; }
        public virtual ChequeRecH ChequeRecH { get; set; }
        public virtual SimpleDoc SimpleDoc { get; set; }
    }
}
