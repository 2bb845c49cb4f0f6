/*
 * A flat loan row that repeats the LoanNew scalar columns except Status, AgentID and DayToJarimeh,
 * and adds RowName, phone numbers, FatherName and NationalCode. It is a separate class with no
 * link back to LoanNew, so a column added to LoanNew does not appear here unless it is added to
 * this class as well.
 */
using System;

namespace DBAL
{
    public  class LoanView
    {
        public long RowID { get; set; }
        public Nullable<decimal> KolPrice { get; set; }
        public Nullable<decimal> ReminderPrice { get; set; }
        public string Fdate { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public Nullable<int> ProfitType { get; set; }
        public Nullable<decimal> ProfitPercentmonth { get; set; }
        public Nullable<decimal> Profitpercentyear { get; set; }
        public Nullable<System.DateTime> FirstDate { get; set; }
        public string FirstFdate { get; set; }
        public Nullable<int> NumberAghsat { get; set; }
        public Nullable<int> BetweenAghsat { get; set; }
        public Nullable<decimal> Jarimeh { get; set; }
        public Nullable<decimal> TotalProfit { get; set; }
        public Nullable<int> Cid { get; set; }
        public Nullable<long> WhID { get; set; }
        public string RowName { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string FatherName { get; set; }
        public string NationalCode { get; set; }
    }
}
