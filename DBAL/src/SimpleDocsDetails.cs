/*
 * Flat simple-document row with no navigation properties. DocType, Debtor and Creditor are text,
 * whereas SimpleDoc stores the type as a byte ID and the accounts as nullable longs.
 */
namespace DBAL
{
    using System;
    
    public class SimpleDocsDetails
    {
        public int RowID { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public decimal DocPrice { get; set; }
        public string DocType { get; set; }
        public string Regard { get; set; }
        public string Description { get; set; }
        public byte SimpleDocType_ID { get; set; }
        public string Debtor { get; set; }
        public string Creditor { get; set; }
        public short FinancialYear_ID { get; set; }
    }
}
