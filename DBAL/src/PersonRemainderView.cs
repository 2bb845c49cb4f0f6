/*
 * A flat read row of nullable BedPrice, BesPrice and Remainder per PersonID and FinancialYear_ID,
 * with no references.
 */
namespace DBAL
{
    using System;
    
    public partial class PersonRemainderView
    {
        public Nullable<decimal> BedPrice { get; set; }
        public Nullable<decimal> BesPrice { get; set; }
        public int PersonID { get; set; }
        public Nullable<decimal> Remainder { get; set; }
        public int @int { get; set; }
        public short FinancialYear_ID { get; set; }
    }
}
