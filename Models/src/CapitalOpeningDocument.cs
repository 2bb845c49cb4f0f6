/*
 * Pairs FinancierID and DocTypeID with their display code and name next to a decimal Price; no
 * code here keeps the pairs consistent.
 */
namespace Models
{
    public class CapitalOpeningDocument
    {
        public int ID { get; set; }
        public long FinancierID { get; set; }
        public string FinancierCode { get; set; }
        public string FinancierName { get; set; }
        public decimal Price { get; set; }
        public short DocTypeID { get; set; }
        public string DocTypeName { get; set; }
    }
}
