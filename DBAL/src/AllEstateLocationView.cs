/*
 * Holds one row of an estate-by-location listing as plain properties; every field but the
 * financial year is non-nullable, so each row must carry a location, unit and quantity.
 */
namespace DBAL
{
    using System;
    
    public partial class AllEstateLocationView
    {
        public int EstateID { get; set; }
        public string EstateName { get; set; }
        public string EstateRowCode { get; set; }
        public int EstateLocationID { get; set; }
        public string EstateLocationName { get; set; }
        public int UnitID { get; set; }
        public string Unit { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        public double Quantity { get; set; }
    }
}
