/*
 * Row holding a nullable MaxDocNo for each Fix_WhDocType2_ID.
 */
namespace DBAL
{
    using System;
    
    public partial class FactorDocNumbers
    {
        public Nullable<long> MaxDocNo { get; set; }
        public byte Fix_WhDocType2_ID { get; set; }
    }
}
