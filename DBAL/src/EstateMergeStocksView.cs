/*
 * Flat row with a nullable Stock per Estate_ID and financial year. It has no location column.
 */
namespace DBAL
{
    using System;
    
    public partial class EstateMergeStocksView
    {
        public Nullable<double> Stock { get; set; }
        public int Estate_ID { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
    }
}
