/*
 * Holds one row of numeric key, branch and name text, active flag and description.
 */
namespace Melrefen
{
    public class InvoiceDecreaseIncrease
    {
        public int RowID { get; set; }
        public string Branch { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
    }
}
