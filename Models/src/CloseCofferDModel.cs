/*
 * Holds one detail row of a coffer close: the header id it belongs to, a POS id, a price and a
 * description.
 */
namespace Models
{
    public class CloseCofferDModel
    {
        public int RowID { get; set; }
        public int? BranchID { get; set; }
        public int CloseCofferHID { get; set; }
        public int PosID { get; set; }
        public decimal Price { get; set; }
        public string RowDesc { get; set; }

    }
}
