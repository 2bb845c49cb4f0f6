/*
 * Describes one expense type by id, name, description and active flag.
 */
namespace Models
{
    public class ExpenseTypeModel
    {
        public int RowID { get; set; }

        public string RowName { get; set; }

        public string RowDesc { get; set; }

        public bool IsActive { get; set; }
    }
}
