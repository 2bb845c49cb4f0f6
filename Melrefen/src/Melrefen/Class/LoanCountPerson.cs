/*
 * Holds one person's loan totals as integer counts and long amounts, with no logic. None of these
 * properties is nullable, so a missing value reads as 0.
 */
namespace Melrefen.Class
{
    public class LoanCountPerson
    {
        public int LoanCount { get; set; }
        public long AllPrice { get; set; }
        public long AllPriceProfit { get; set; }
        public long PayPrice { get; set; }
        public long ReminderPrice { get; set; }
        public long jarimehpay { get; set; }
        public long jarimehreminder { get; set; }
        public int reminderghest { get; set; }
        public int payghest { get; set; }
        public int reminderloan { get; set; }
        public int payloan { get; set; }

    }
}
