/*
 * Entity that keeps the decimal fields SumBedPrice and SumBesPrice for each branch and Fix_Acc1 /
 * Fix_Acc2Type / Acc2RowID combination. Unlike DocD, it has no DocH link; instead it requires a
 * FinancialYear_ID.
 */
namespace DBAL
{
    using System;
    
    public partial class DocDSum
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public byte Fix_Acc1_ID { get; set; }
        public Nullable<byte> Fix_Acc2Type_ID { get; set; }
        public Nullable<long> Acc2RowID { get; set; }
        /// <summary>
        /// Short and required, which matches the short RowID of FinancialYear.
        /// </summary>
        public short FinancialYear_ID { get; set; }
        public decimal SumBedPrice { get; set; }
        public decimal SumBesPrice { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_Acc1 Fix_Acc1 { get; set; }
        public virtual Fix_Acc2Type Fix_Acc2Type { get; set; }
    }
}
