/*
 * Links one ProformaH to an InvoiceDecrease, with a required Fix_PercentOrPrice_ID and a nullable
 * percent and amount.
 */
using System;

namespace DBAL
{
    public class ProformaHInvoiceDecrease
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int ProformaH_ID { get; set; }
        public int InvoiceDecrease_ID { get; set; }
        public byte Fix_PercentOrPrice_ID { get; set; }
        /// <summary>
        /// The percent is double and the amount decimal; both may be null, and nothing in this
        /// class requires either to be set.
        /// </summary>
        public Nullable<double> DecreasePercent { get; set; }
        public Nullable<decimal> DecreasePrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Fix_PercentOrPrice Fix_PercentOrPrice { get; set; }
        public virtual InvoiceDecrease InvoiceDecrease { get; set; }
        public virtual ProformaH ProformaH { get; set; }
    }
}
