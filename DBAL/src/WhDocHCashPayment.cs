/*
 * Records one cash payment against a header with a cash type, account and amount; unlike the other
 * link rows its key is a long and its header ID, WhDoch_ID, is nullable.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHCashPayment
    {
        public long RowID { get; set; }
        public Nullable<int> WhDoch_ID { get; set; }
        public Nullable<short> CashType { get; set; }
        public Nullable<int> CashAccountID { get; set; }
        public Nullable<decimal> Price { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<int> Branch_ID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Fix_CashType Fix_CashType { get; set; }
        public virtual WhDocH WhDocH { get; set; }
    }
}
