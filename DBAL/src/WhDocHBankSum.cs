/*
 * Pairs a header ID with a nullable bank total, where null differs from 0.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHBankSum
    {
        public Nullable<decimal> SumBank { get; set; }
        public int WhDocH_ID { get; set; }
    }
}
