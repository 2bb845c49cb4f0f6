/*
 * A plain row with an integer RowID and a RowName.
 */
namespace DBAL
{
    public  class Fix_Invoiceagenttype
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
    }
}
