/*
 * Minimal id and name pair for a fixed report entry.
 */
namespace Models
{
    public class FixReportModel
    {
        public short RowID { get; set; }
        public string RowName { get; set; }
    }
}
