/*
 * One POS amount within a CofferSettlementD line. Price is required, while SystemPrice is nullable
 * and may stay unset.
 */
namespace DBAL
{
    using System;
    
    public partial class CofferSettlementPos
    {
        public int RowID { get; set; }
        public int CofferSettlementD_ID { get; set; }
        public int POS_ID { get; set; }
        public decimal Price { get; set; }
        public string RowDesc { get; set; }
        public Nullable<decimal> SystemPrice { get; set; }
    
        public virtual CofferSettlementD CofferSettlementD { get; set; }
        public virtual POS POS { get; set; }
    }
}
