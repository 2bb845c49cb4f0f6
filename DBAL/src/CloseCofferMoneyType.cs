/*
 * Holds nullable ids (MoneyID, CloseCofferID, CofferSettlementID) plus a whole-number Amount, with
 * no navigation references.
 */
using System;

namespace DBAL
{
    public class CloseCofferMoneyType
    {
        public long RowID { get; set; }
        public Nullable<int> MoneyID { get; set; }
        public Nullable<long> CloseCofferID { get; set; }
        public Nullable<int> Amount { get; set; }
        public Nullable<long> CofferSettlementID { get; set; }
    }
}
