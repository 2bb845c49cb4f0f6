/*
 * Holds an increase row with a nullable double percent and a nullable decimal price beside a
 * Fix_PercentOrPrice string. The class does not check which of the two is set.
 */
using System;

namespace Melrefen
{
    public class InvoiceAdded
    {
        public int RowID { get; set; }
        public int WhDocH_ID { get; set; }
        public string InvoiceIncrease { get; set; }
        public string Fix_PercentOrPrice { get; set; }
        public Nullable<double> IncreasePercent { get; set; }
        public Nullable<decimal> IncreasePrice { get; set; }
        public string RowDesc { get; set; }
        public int ProformaH_ID { get; set; }
    }
}
