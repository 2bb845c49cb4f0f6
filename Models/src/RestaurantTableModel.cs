/*
 * Restaurant table row with an optional location id and name and an optional capacity.
 */
namespace Models
{
    public class RestaurantTableModel
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public int? LocationID { get; set; }
        public string LocationName { get; set; }
        public int? TableCapacity { get; set; }
    }
}
