/*
 * Entity holding one Stock quantity for an Estate at an EstateLocation, optionally tied to a
 * financial year and branch.
 */
namespace DBAL
{
    using System;
    
    public partial class EstateLocationStock
    {
        public int RowID { get; set; }
        public int EstateID { get; set; }
        public int EstateLocationID { get; set; }
        public double Stock { get; set; }
        /// <summary>
        /// Uses the name FinancialYearID without an underscore, while most classes use
        /// FinancialYear_ID; both are the short year key.
        /// </summary>
        public Nullable<short> FinancialYearID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Estate Estate { get; set; }
        public virtual EstateLocation EstateLocation { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
    }
}
