/*
 * A sponsor's file kept with a LoanNew (Lid); removed with the loan's sponsor rows.
 */
using System;

namespace DBAL
{
    public  class SponserLoanFiles
    {
        public long RowID { get; set; }
        public Nullable<long> Lid { get; set; }

        public virtual LoanNew LoanNew { get; set; }
    }
}
