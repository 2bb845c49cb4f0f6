/*
 * Carries one Cardex row: a numbered entry with a date string, document type, input and export
 * quantities, measurement and good id.
 */
namespace Models
{
    public class CardexModel
    {
        public long RoWID { get; set; }
        public long Number { get; set; }
        public string Dates { get; set; }
        public string DocType { get; set; }
        public double Input { get; set; }
        public double Export { get; set; }
        public string Measurement { get; set; }
        public long GoodId { get; set; }
    }
}
