/*
 * Pairs a header ID with a nullable total named sumpos.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHSumPos
    {
        public Nullable<decimal> sumpos { get; set; }
        public int WhDocH_ID { get; set; }
    }
}
