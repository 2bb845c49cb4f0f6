/*
 * Pairs a header ID with a nullable paid-cheque total, where null differs from 0.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHChequePaySum
    {
        public Nullable<decimal> SumChequePay { get; set; }
        public int WhDocH_ID { get; set; }
    }
}
