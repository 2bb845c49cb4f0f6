/*
 * Holds one barcode entry of a good, with a name, a system-defined flag and an MID value.
 */
namespace Models
{
    public class GoodCodingModel
    {
        public int RowID { get; set; }
        public bool DefinedBySystem { get; set; }

        public string RowName { get; set; }

        public string Barcode { get; set; }

        public long GoodID { get; set; }

        public int MID { get; set; }
 
    }
}
