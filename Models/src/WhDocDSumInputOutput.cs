/*
 * Holds input and output totals and three values named for sale, purchase and average bases.
 */
namespace Models
{
    public class WhDocDSumInputOutput
    {
        public double input { get; set; }
        public double output { get; set; }
        
        public double ValueBasedOnSale { get; set; }
        public double ValueBasedOnPurchase { get; set; }
        public double ValueBasedOnAverage { get; set; }

    }
}
