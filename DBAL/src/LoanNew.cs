/*
 * Models a loan: amounts, profit settings, schedule counts, Jarimeh settings and status, with
 * links to a Person and to child files, payments, sponsors and sub-loans. The child collections
 * are virtual, so Entity Framework can load them lazily through proxies, and LoanFile and
 * LoanPaymentNew point back here through their own LoanNew references.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public  class LoanNew
    {
        public LoanNew()
        {
            // Every collection starts as an empty HashSet, so a new loan can take children before
            // it is saved without null checks; Entity Framework fills them when the loan is
            // loaded.
            this.LoanFile = new HashSet<LoanFile>();
            this.LoanPaymentNew = new HashSet<LoanPaymentNew>();
            this.SponserLoanFiles = new HashSet<SponserLoanFiles>();
            this.SponsorLoan = new HashSet<SponsorLoan>();
            this.SubLoan = new HashSet<SubLoan>();
        }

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
        public Nullable<bool> Status { get; set; }
        public Nullable<int> AgentID { get; set; }
        public Nullable<int> DayToJarimeh { get; set; }

        public virtual ICollection<LoanFile> LoanFile { get; set; }
        /// <summary>
        /// Person is a single reference rather than a collection, so each loan has at most one
        /// Person.
        /// </summary>
        public virtual Person Person { get; set; }
        public virtual ICollection<LoanPaymentNew> LoanPaymentNew { get; set; }
        public virtual ICollection<SponserLoanFiles> SponserLoanFiles { get; set; }
        public virtual ICollection<SponsorLoan> SponsorLoan { get; set; }
        public virtual ICollection<SubLoan> SubLoan { get; set; }
    }
}
