/*
 * Holds one payment line: a pay type id and name, an amount kept as text, and a bank row id.
 */
namespace Models.Financial_Models
{
    public class ClassPayList
    {
        public int rowid { get; set; }
        public int paytype { get; set; }
        public string paytypename { get; set; }
        public string payingamount { get; set; }
        public int bankrowid { get; set; }
    }
}
