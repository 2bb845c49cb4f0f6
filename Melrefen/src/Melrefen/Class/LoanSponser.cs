/*
 * Plain data record for a loan sponsor: name, phone text, and lid and pid values.
 */
namespace Melrefen.Class
{
    public class LoanSponser
    {
        public long id { get; set; }
        public string name { get; set; }
        public string tel { get; set; }
        public long lid { get; set; }
        public int pid { get; set; }
    }
}
