/*
 * Attaches one invoice-decrease item to a warehouse document header, with a required
 * Fix_PercentOrPrice_ID lookup alongside both a percent column and an amount column.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHInvoiceDecrease
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int InvoiceDecrease_ID { get; set; }
        /// <summary>
        /// DecreasePercent and DecreasePrice are both nullable and the class checks neither against
        /// this lookup, so either, both or neither may be set.
        /// </summary>
        public byte Fix_PercentOrPrice_ID { get; set; }
        public Nullable<double> DecreasePercent { get; set; }
        public Nullable<decimal> DecreasePrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Fix_PercentOrPrice Fix_PercentOrPrice { get; set; }
        public virtual InvoiceDecrease InvoiceDecrease { get; set; }
        public virtual WhDocH WhDocH { get; set; }
    }
}
