/*
 * Header of a coffer settlement for a branch and financial year. It holds grand totals of sales
 * and receipts, a document number and date, and one CofferSettlementD line per user. The totals
 * are stored fields, and nothing in this class recomputes them from the lines.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class CofferSettlementH
    {
        /// <summary>
        /// Starts the line collection empty.
        /// </summary>
        public CofferSettlementH()
        {
            this.CofferSettlementD = new HashSet<CofferSettlementD>();
        }
    
        public int RowID { get; set; }
        public Nullable<decimal> TotalCashSale { get; set; }
        public Nullable<decimal> TotalCardReaderSale { get; set; }
        public Nullable<decimal> TotalCashReceived { get; set; }
        public Nullable<decimal> TotalCardReaderReceived { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        public string FDateInsert { get; set; }
        public Nullable<System.DateTime> MDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public Nullable<System.DateTime> MDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// DocNo is a nullable long, so a header can exist before it is given a number.
        /// </summary>
        public Nullable<long> DocNo { get; set; }
        public string DocFDate { get; set; }
        public Nullable<System.DateTime> DocMDate { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// Treasury_ID has no navigation property, so the treasury is reached by id only.
        /// </summary>
        public Nullable<int> Treasury_ID { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<CofferSettlementD> CofferSettlementD { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
    }
}
