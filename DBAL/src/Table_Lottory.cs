/*
 * One row tying nofactor and nolottory text to a sum, a disc amount, a mobile number and a
 * nullable recivedate; id is a long.
 */
namespace DBAL
{
    using System;
    
    public class Table_Lottory
    {
        public long id { get; set; }
        public string nofactor { get; set; }
        public string nolottory { get; set; }
        public decimal sum { get; set; }
        public decimal disc { get; set; }
        public string mobileno { get; set; }
        public Nullable<System.DateTime> recivedate { get; set; }
    }
}
