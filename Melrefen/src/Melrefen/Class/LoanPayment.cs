/*
 * Holds one payment's id, its date as text, and its price.
 */
namespace Melrefen.Class
{
    public class LoanPayment
    {
        public long id { get; set; }
        public string date { get; set; }
        public long price { get; set; }
    }
}
