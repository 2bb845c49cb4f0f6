/*
 * Holds a coffer close header for one user: cash and card-reader sale totals, a settled flag,
 * audit strings and its detail rows.
 */
using System.Collections.Generic;

namespace Models
{
    public class CloseCofferHModel
    {
        public int RowID { get; set; }
        public short UserID { get; set; }
        public decimal? CashSale { get; set; }
        public decimal? CardReaderSale { get; set; }
        public int? BranchID { get; set; }
        public bool Settled { get; set; }
        public short FinancialYearID { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// Not initialised here, so it is null on a new instance until a list is assigned.
        /// </summary>
        public List<CloseCofferDModel> CloseCofferDs { get; set; }
    }
}
