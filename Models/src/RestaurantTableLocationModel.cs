/*
 * Id, name and description for a place where restaurant tables sit.
 */
namespace Models
{
    public class RestaurantTableLocationModel
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    }
}
