/*
 * Holds one line of a SendInvoiceH: a good, a double quantity and an optional measure unit.
 */
using System;

namespace DBAL
{
    public class SendInvoiceD
    {
        public int RowID { get; set; }
        /// <summary>
        /// Required, so each line belongs to a header.
        /// </summary>
        public int SendInvoiceH_ID { get; set; }
        public int Good_ID { get; set; }
        public double Quantity { get; set; }
        public Nullable<int> MeasureUnitID { get; set; }
    
        public virtual SendInvoiceH SendInvoiceH { get; set; }
    }
}
