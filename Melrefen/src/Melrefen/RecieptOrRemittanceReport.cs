/*
 * Flat row with no logic for one warehouse receipt or remittance document; its date is held as
 * text.
 */
using DBAL;

namespace Melrefen
{
    public class RecieptOrRemittanceReport
    {
        public string Warehouse { get; set; }
        public string DocNo { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public string FDate { get; set; }
    }
}
