/*
 * Simple id and name pair describing a person type.
 */
namespace Models
{
    public class PersonTypesModel
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
    }
}
