/*
 * Pairs a header ID with a nullable marketer commission total.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHSumMarketer
    {
        public Nullable<decimal> MarketerCommission { get; set; }
        public int WhDocH_ID { get; set; }
    }
}
