/*
 * One instalment of a LoanNew (Lid): its due date, Price and Jarimeh, and what was paid on it
 * (PayMoney, paydate, PayFDate); Status is true once it is paid in full.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public  class SubLoan
    {
        public SubLoan()
        {
            this.LoanPaymentNew = new HashSet<LoanPaymentNew>();
        }

        public long RowID { get; set; }
        public Nullable<long> Lid { get; set; }
        public string Fdate { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> Jarimeh { get; set; }
        public Nullable<decimal> PayMoney { get; set; }
        public Nullable<System.DateTime> paydate { get; set; }
        public string PayFDate { get; set; }
        public Nullable<bool> Status { get; set; }

        public virtual LoanNew LoanNew { get; set; }
        public virtual ICollection<LoanPaymentNew> LoanPaymentNew { get; set; }
    }
}
