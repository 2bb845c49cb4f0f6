/*
 * Holds one row of a merged estate-stock listing; unlike AllEstateLocationView, location, unit and
 * quantity are nullable here, so an estate row may arrive without any of them.
 */
namespace DBAL
{
    using System;
    
    public partial class AllEstateMergeStocksView
    {
        public int EstateID { get; set; }
        public string EstateName { get; set; }
        public string EstateRowCode { get; set; }
        public Nullable<int> EstateLocationID { get; set; }
        public string EstateLocationName { get; set; }
        public Nullable<int> UnitID { get; set; }
        public string Unit { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        public Nullable<double> Quantity { get; set; }
    }
}
