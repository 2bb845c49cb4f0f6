/*
 * Same shape as EstateMergeStocksView, plus an optional EstateLocation_ID for the location.
 */
namespace DBAL
{
    using System;
    
    public partial class EstateStockView
    {
        public Nullable<double> Stock { get; set; }
        public int Estate_ID { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        public Nullable<int> EstateLocation_ID { get; set; }
    }
}
