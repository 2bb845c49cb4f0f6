/*
 * A row with RowCode and RowName text plus a required integer sysid.
 */
namespace DBAL
{
    public  class GoodCategorySystem
    {
        public int RowID { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        public int sysid { get; set; }
    }
}
