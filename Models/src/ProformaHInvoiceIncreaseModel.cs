/*
 * One increase line that carries a byte PercentOrPriceID with its text, plus both a nullable
 * percent and a nullable price; nothing here picks which of the two applies.
 */
namespace Models
{
    public class ProformaHInvoiceIncreaseModel
    {        
        public int ID { get; set; }
        public int InvoiceIncreaseID { get; set; }
        public string InvoiceIncreaseType { get; set; }
        public byte PercentOrPriceID { get; set; }
        public string PercentOrPrice { get; set; }
        public double? IncreasePercent { get; set; }
        public decimal? IncreasePrice { get; set; }
        public string Description { get; set; }
    }
}
