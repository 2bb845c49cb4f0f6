/*
 * A sponsor row of a LoanNew (Lid); removed with the loan's other sponsor rows.
 */
using System;

namespace DBAL
{
    public  class SponsorLoan
    {
        public long RowID { get; set; }
        public Nullable<long> Lid { get; set; }

        public virtual LoanNew LoanNew { get; set; }
    }
}
