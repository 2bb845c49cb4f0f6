/*
 * Carries one row of per-account totals as plain settable properties; Remainder is stored as
 * assigned and is not computed from the two sums.
 */
using System;

namespace Models
{
    public class AccountsRemainderModel
    {        
        public Nullable<long> Acc2RowID { get; set; }
        public decimal SumBedPrice { get; set; }
        public decimal SumBesPrice { get; set; }
        public decimal Remainder { get; set; }
        public short Acc2TypeID { get; set; }
        public int Acc1ID { get; set; }
    }
}
