/*
 * Describes one FixAcc3 row: code, name, subsidiary account, FatherID and RowLevel, and full name
 * and code strings, all stored as given.
 */
namespace Models
{
    public class FixAcc3Model
    {
        public int RowID { get; set; }

        public string RowName { get; set; }

        public string SubsidiaryAccount { get; set; }

        public string RowDesc { get; set; }

        public string RowCode { get; set; }

        public int FatherID { get; set; }

        public int RowLevel { get; set; }

        public string FullName { get; set; }
        public string FullCode { get; set; }
    }
}
