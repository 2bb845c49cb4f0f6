/*
 * Mirrors the decrease link on the increase side. One order header is joined to one increase
 * entry, with an optional IncreasePercent and an optional IncreasePrice.
 */
namespace DBAL
{
    using System;
    
    public partial class OrderHInvoiceIncrease
    {
        public long RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// OrderH_ID is long like OrderH.RowID. Changing it does not update the OrderH reference,
        /// and changing the reference does not update OrderH_ID.
        /// </summary>
        public long OrderH_ID { get; set; }
        public int InvoiceIncrease_ID { get; set; }
        public byte Fix_PercentOrPrice_ID { get; set; }
        public Nullable<double> IncreasePercent { get; set; }
        public Nullable<decimal> IncreasePrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Fix_PercentOrPrice Fix_PercentOrPrice { get; set; }
        public virtual InvoiceIncrease InvoiceIncrease { get; set; }
        public virtual OrderH OrderH { get; set; }
    }
}
