/*
 * Holds one measure unit of a good: barcode, unit name and id, transform ratio, purchase and sale
 * prices, description, active flag and stock, all stored as given with no conversion done here.
 */
namespace Models
{
    public class GoodMeasureUnitModel
    {
        public int ID { get; set; }

        public int? GoodID { get; set; }

        public string Barcode { get; set; }

        public string MeasureUnit { get; set; }

        public int MeasureUnitID { get; set; }

        public double TransformRatio { get; set; }

        public decimal PurchasePrice { get; set; }

        public decimal SalePrice { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public double Stock { get; set; }
    }
}
