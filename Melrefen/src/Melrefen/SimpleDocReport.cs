/*
 * Flat row for a simple accounting document report: number, debtor, creditor, amount, regard,
 * description, date and inserting user.
 */
using DBAL;

namespace Melrefen
{
    public class SimpleDocReport
    {
        public string DocNo { get; set; }
        public string Debtor { get; set; }
        public string Creditor { get; set; }
        /// <summary>
        /// Price is the only numeric field; every other value is already text.
        /// </summary>
        public double Price { get; set; }
        public string Regard { get; set; }
        public string Desc { get; set; }
        public string Date { get; set; }
        public string InsertedBy { get; set; }
    }
}
