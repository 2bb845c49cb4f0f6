/*
 * Attaches one invoice-increase item to a warehouse document header, with a required
 * Fix_PercentOrPrice_ID lookup alongside both a percent column and an amount column.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHInvoiceIncrease
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int InvoiceIncrease_ID { get; set; }
        /// <summary>
        /// IncreasePercent and IncreasePrice are both nullable and the class checks neither against
        /// this lookup, so either, both or neither may be set.
        /// </summary>
        public byte Fix_PercentOrPrice_ID { get; set; }
        public Nullable<double> IncreasePercent { get; set; }
        public Nullable<decimal> IncreasePrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Fix_PercentOrPrice Fix_PercentOrPrice { get; set; }
        public virtual InvoiceIncrease InvoiceIncrease { get; set; }
        public virtual WhDocH WhDocH { get; set; }
    }
}
