/*
 * Has the same shape as InvoiceAdded with decrease in place of increase. Percent and price are
 * both optional, next to a Fix_PercentOrPrice string that nothing here enforces.
 */
using System;

namespace Melrefen
{
    public  class InvoiceDecreaseReport
    {
        public int RowID { get; set; }
        public int WhDocH_ID { get; set; }
        public string InvoiceDecreases { get; set; }
        public string Fix_PercentOrPrice { get; set; }
        public Nullable<double> DecreasePercent { get; set; }
        public Nullable<decimal> DecreasePrice { get; set; }
        public string RowDesc { get; set; }
        public int ProformaH_ID { get; set; }
    }
}
