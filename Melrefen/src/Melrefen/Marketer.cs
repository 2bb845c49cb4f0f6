/*
 * Holds a marketer share row. RowID is a long, and both percent fields are non-nullable doubles
 * that read 0 until set, unlike the nullable MarketerPercent in PersonsReport.
 */
using Melrefen;

namespace Melrefen
{
    public class Marketer
    {
        public long RowID { get; set; }
        public string Branch { get; set; }
        public int WhDocH_ID { get; set; }
        public string Person { get; set; }
        public string Fix_MarketerPercentType { get; set; }
        public string Fix_MarketerPriceCriterionType { get; set; }
        public double PercentPrice { get; set; }
        public double MarketerPercent { get; set; }
        public string RowDesc { get; set; }
     }
}
