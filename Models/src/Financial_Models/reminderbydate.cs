/*
 * Carries one row of per-person figures: a row name, person and category ids, two decimal amounts,
 * Remainder, an int value and a financial year id. All are plain properties.
 */
namespace Models.Financial_Models
{
  public  class reminderbydate
    {
        public string RowName { get; set; }
        public int PersonCategory_ID { get; set; }
        public decimal BedPrice { get; set; }
        public decimal BesPrice { get; set; }
        public int PersonID { get; set; }
        public decimal Remainder { get; set; }
        public int @int { get; set; }
        public short FinancialYear_ID { get; set; }
    }
}
