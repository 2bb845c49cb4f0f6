/*
 * Increase line shaped like ProformaHInvoiceIncreaseModel, plus WhDocHTypeID and FormLevel, so it
 * holds a type ID rather than a header ID; its percent and price are nullable and are not
 * reconciled here.
 */
namespace Models
{
    public class WhDocHInvoiceIncreaseModel
    {        
        public int ID { get; set; }
        public int InvoiceIncreaseID { get; set; }
        public string InvoiceIncreaseType { get; set; }
        public byte PercentOrPriceID { get; set; }
        public string PercentOrPrice { get; set; }
        public double? IncreasePercent { get; set; }
        public decimal? IncreasePrice { get; set; }
        public string Description { get; set; }
        public int WhDocHTypeID { get; set; }
        public int FormLevel { get; set; }
    }
}
