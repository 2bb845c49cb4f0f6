/*
 * Holds one item with stock figures, its measure unit, image bytes and value.
 */
namespace Models
{
    public class EstateModel
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowCode { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// FirstStock and FirstStockValue are nullable, while Stock and EstateValue read as zero
        /// when unset, so a missing first stock is distinct from a first stock of zero.
        /// </summary>
        public double? FirstStock { get; set; }
        public decimal? FirstStockValue { get; set; }
        public double Stock { get; set; }
        public int EstateLocationID { get; set; }
        public int MeasureUnitID { get; set; }
        public string MeasureUnitName { get; set; }
        public byte[] Image { get; set; }
        public decimal EstateValue { get; set; }
    }
}
