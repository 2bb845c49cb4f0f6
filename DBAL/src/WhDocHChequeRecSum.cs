/*
 * Pairs a header ID with a nullable received-cheque total named ChequeRec.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHChequeRecSum
    {
        public Nullable<decimal> ChequeRec { get; set; }
        public int WhDocH_ID { get; set; }
    }
}
