/*
 * Plain detail row with a POS_ID, a non-null Price, a description and an integer CloseCofferH_ID
 * reference.
 */
namespace Melrefen.Class
{
    public class CloseCoffersD
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public int CloseCofferH_ID { get; set; }
        public int POS_ID { get; set; }
        public decimal Price { get; set; }
        public string RowDesc { get; set; }
    }
}
