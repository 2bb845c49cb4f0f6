/*
 * Sale price type row; IsActive is nullable, so it may be unset.
 */
namespace Models
{
    public class SalePriceTypeModel
    {
        public long RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public bool? IsActive { get; set; }
    }
}
