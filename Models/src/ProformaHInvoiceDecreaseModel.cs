/*
 * One decrease line that carries a byte PercentOrPriceID with its text, plus both a nullable
 * percent and a nullable price; nothing here picks which of the two applies.
 */
namespace Models
{
    public class ProformaHInvoiceDecreaseModel
    {        
        public int ID { get; set; }
        public int InvoiceDecreaseID { get; set; }
        public string InvoiceDecreaseType { get; set; }
        public byte PercentOrPriceID { get; set; }
        public string PercentOrPrice { get; set; }
        public double? DecreasePercent { get; set; }
        public decimal? DecreasePrice { get; set; }
        public string Description { get; set; }
    }
}
