/*
 * Records one payment Price with its Fdate and Mdate, linked through virtual references to a
 * LoanNew and a SubLoan; Lid and Slid are both nullable.
 */
using System;

namespace DBAL
{
    public  class LoanPaymentNew
    {
        public long RowID { get; set; }
        public string Fdate { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<long> Lid { get; set; }
        public Nullable<long> Slid { get; set; }

        public virtual LoanNew LoanNew { get; set; }
        public virtual SubLoan SubLoan { get; set; }
    }
}
