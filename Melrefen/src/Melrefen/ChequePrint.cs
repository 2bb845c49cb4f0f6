/*
 * Holds a cheque's data in settable properties. The date is kept whole and also as separate day,
 * month and year strings. The price is kept as text and as a decimal, and nothing here keeps the
 * two forms in step.
 */
namespace Melrefen
{
    public  class ChequePrint
    {
        public int ID { get; set; }
        public string StringDate { get; set; }
        public string Day { get; set; }
        public string Month { get; set; }
        public string Year { get; set; }
        public string StringPrice { get; set; }
        public decimal NumericPrice { get; set; }
        public string PayTo { get; set; }
        public string NationalCode { get; set; }
    }
}
