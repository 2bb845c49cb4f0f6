/*
 * Minimal lookup row: byte key, name and description, nothing else.
 */
namespace DBAL
{
    public class Fix_MonetaryUnits
    {
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    }
}
