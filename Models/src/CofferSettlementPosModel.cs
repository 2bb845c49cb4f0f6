/*
 * Holds one POS line of a settlement detail, with a system price, an entered price and a dif value
 * that nothing here computes.
 */
namespace Models
{
    public class CofferSettlementPosModel
    {
        public int RowID { get; set; }
        public int CofferSettlemetDId { get; set; }
        public int PosID { get; set; }
        public string PosName { get; set; }
        public decimal SystemPrice { get; set; }
        public decimal Price { get; set; }
        public string RowDesc { get; set; }
        public decimal dif { get; set; }
    }
}
