/*
 * Holds a report header's date range as strings, plus a name.
 */
namespace Melrefen
{
  public   class HeaderReport
    {
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string RowName { get; set; }
    }
}
