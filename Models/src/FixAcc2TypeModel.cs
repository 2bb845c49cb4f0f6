/*
 * Describes one FixAcc2 type by short id, code, name, description and general account text.
 */
namespace Models
{
    public class FixAcc2TypeModel
    {
        public short RowID { get; set; }

        public string RowCode { get; set; }

        public string RowName { get; set; }

        public string RowDesc { get; set; }

        public string GeneralAccount { get; set; }

    }
}
