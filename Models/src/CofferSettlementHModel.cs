/*
 * Holds a coffer settlement header: totals for cash and card-reader sales and received amounts,
 * branch and financial year, document number and date, treasury id, who inserted and updated it, a
 * row version, and its per-user detail lines. The totals are plain properties and no code here
 * sums CofferSettlementD, so they stay as set even when the detail list changes.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class CofferSettlementHModel
    {
        public int RowID { get; set; }
        public decimal? TotalCashSale { get; set; }
        public decimal? TotalCardReaderSale { get; set; }
        public decimal? TotalCashReceived { get; set; }
        public decimal? TotalCardReaderReceived { get; set; }
        public int? BranchID { get; set; }
        public short? FinancialYearID { get; set; }
        public string FDateInsert { get; set; }
        public DateTime? MDateInsert { get; set; }
        public string FTimeInsert { get; set; }
        public string FDateUpdate { get; set; }
        public DateTime? MDateUpdate { get; set; }
        public string FTimeUpdate { get; set; }
        public long? DocNo { get; set; }
        public string DocFDate { get; set; }
        public DateTime? DocMDate { get; set; }
        public string RowDesc { get; set; }
        public int? TreasuryID { get; set; }
        public short? InsertedBy { get; set; }
        public string InsertedByName { get; set; }
        public short? UpdatedBy { get; set; }
        public string UpdatedByName { get; set; }
        public short? RowUpdateVersion { get; set; }

        /// <summary>
        /// Null on a new instance; the list must be created before lines can be added.
        /// </summary>
        public List<CofferSettlementDModel> CofferSettlementD { get; set; }
    }
}
