/*
 * Holds an integer RowID and a PrizeName string.
 */
namespace DBAL
{
    public class PrizeList
    {
        public int RowID { get; set; }
        public string PrizeName { get; set; }
    }
}
