/*
 * Holds store details as strings: names, phone, address, national and tax codes, postal code, and
 * header and footer titles.
 */
namespace Melrefen
{
    public class StoreInformation
    {
        public string Names { get; set; }
        public string Tel { get; set; }
        public string Address { get; set; }
        public string NationalCode { get; set; }
        public string TaxNumber { get; set; }
        public string PostalCode { get; set; }
        public string HeaderTitle { get; set; }
        public string FooterTitle { get; set; }
    }
}
