/*
 * Holds one cost entry tied to a person and a WhDocHTypeID. It carries a percent-or-price choice,
 * an optional increase percent and increase price, a description and a form level, and has no
 * logic of its own.
 */
namespace Models.Factor_Models
{
   public class CostWhdocH
    {
        public int person { get; set; }
        public int ID { get; set; }
        public string personname { get; set; }
        /// <summary>
        /// PercentOrPriceID is a byte, so it ranges from 0 to 255. It sits beside the string
        /// PercentOrPrice, and nothing in this class keeps the two in step.
        /// </summary>
        public byte PercentOrPriceID { get; set; }
        public string PercentOrPrice { get; set; }
        public double? IncreasePercent { get; set; }
        public decimal? IncreasePrice { get; set; }
        public string Description { get; set; }
        public int WhDocHTypeID { get; set; }
        public int FormLevel { get; set; }
    }
}
