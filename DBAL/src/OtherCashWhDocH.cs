/*
 * Ties PersonID and WHID to overridable Person and WhDocH references, with Percents, Price and
 * FinalPrice decimals.
 */
using System;

namespace DBAL
{
    public class OtherCashWhDocH
    {
        public long RowID { get; set; }
        public Nullable<int> PersonID { get; set; }
        public Nullable<decimal> Percents { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<int> WHID { get; set; }
        /// <summary>
        /// FinalPrice is stored as its own value; this class does not compute it from Price and
        /// Percents.
        /// </summary>
        public Nullable<decimal> FinalPrice { get; set; }
        public string RowDesc { get; set; }
    
        public virtual WhDocH WhDocH { get; set; }
        public virtual Person Person { get; set; }
    }
}
