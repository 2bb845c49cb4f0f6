/*
 * Tax group for goods, holding its name, description, active flag and tax percent as a double.
 */
namespace Models
{
    public class TaxGroupGoodModel
    {
        public int TaxGroupGoodId { get; set; }
        public string TaxGroupGoodName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public double TaxPercent { get; set; }
    }
}
