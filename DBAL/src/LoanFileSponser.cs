/*
 * Holds only a long RowID key, with no other columns.
 */
namespace DBAL
{
    public  class LoanFileSponser
    {
        public long RowID { get; set; }
    }
}
