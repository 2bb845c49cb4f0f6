/*
 * Pairs a Bed total with a Bes total, both decimals.
 */
namespace Models
{
    public class DocDSumBedBes
    {
           
        public decimal Bed { get; set; }
        public decimal Bes { get; set; }
    }
}
