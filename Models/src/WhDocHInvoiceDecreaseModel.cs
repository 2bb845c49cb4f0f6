/*
 * Decrease line shaped like ProformaHInvoiceDecreaseModel, plus WhDocHID and FormLevel; its
 * percent and price are both nullable and nothing here chooses between them.
 */
namespace Models
{
    public class WhDocHInvoiceDecreaseModel
    {        
        public int ID { get; set; }
        public int InvoiceDecreaseID { get; set; }
        public string InvoiceDecreaseType { get; set; }
        public byte PercentOrPriceID { get; set; }
        public string PercentOrPrice { get; set; }
        public double? DecreasePercent { get; set; }
        public decimal? DecreasePrice { get; set; }
        public string Description { get; set; }
        public int WhDocHID { get; set; }
        public int FormLevel { get; set; }
    }
}
