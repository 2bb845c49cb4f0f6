/*
 * Links one ProformaH to an InvoiceIncrease, with a required Fix_PercentOrPrice_ID and a nullable
 * percent and amount.
 */
using System;

namespace DBAL
{
    public class ProformaHInvoiceIncrease
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int ProformaH_ID { get; set; }
        public int InvoiceIncrease_ID { get; set; }
        public byte Fix_PercentOrPrice_ID { get; set; }
        /// <summary>
        /// The percent is double and the amount decimal; both may be null, and nothing in this
        /// class requires either to be set.
        /// </summary>
        public Nullable<double> IncreasePercent { get; set; }
        public Nullable<decimal> IncreasePrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        
        public virtual Branch Branch { get; set; }
        public virtual Fix_PercentOrPrice Fix_PercentOrPrice { get; set; }
        public virtual InvoiceIncrease InvoiceIncrease { get; set; }
        public virtual ProformaH ProformaH { get; set; }
    }
}
