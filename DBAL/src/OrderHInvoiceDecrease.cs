/*
 * Links one order header to one decrease entry and carries an optional percent and an optional
 * amount. OrderH_ID is long, the same width as OrderH.RowID.
 */
namespace DBAL
{
    using System;
    
    public partial class OrderHInvoiceDecrease
    {
        public long RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public long OrderH_ID { get; set; }
        public int InvoiceDecrease_ID { get; set; }
        public byte Fix_PercentOrPrice_ID { get; set; }
        /// <summary>
        /// Both values are nullable, and nothing here makes them exclusive. Fix_PercentOrPrice_ID
        /// is a non-nullable byte, so it reads 0 until set.
        /// </summary>
        public Nullable<double> DecreasePercent { get; set; }
        public Nullable<decimal> DecreasePrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Fix_PercentOrPrice Fix_PercentOrPrice { get; set; }
        public virtual InvoiceDecrease InvoiceDecrease { get; set; }
        public virtual OrderH OrderH { get; set; }
    }
}
