/*
 * Flat row of an int RowID with a name and a description string.
 */
namespace Models
{
    public class EstateLocationModel
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    }
}
