/*
 * Header of a coffer close for one user: sale totals by payment kind, branch and financial year,
 * with its per-POS lines in CloseCofferD. AccessUserForm creates one with only UserID, Branch_ID,
 * FinancialYear_ID, Settled and MDateInsert set.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class CloseCofferH
    {
        public CloseCofferH()
        {
            // Starts the line collection empty, so lines can be added to a new header without a
            // null check.
            this.CloseCofferD = new HashSet<CloseCofferD>();
        }
    
        public int RowID { get; set; }
        public short UserID { get; set; }
        public Nullable<decimal> CashSale { get; set; }
        public Nullable<decimal> CardReaderSale { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public bool Settled { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        /// <summary>
        /// Each string F-field sits beside a DateTime M-field, and the two are set independently.
        /// AccessUserForm fills only MDateInsert.
        /// </summary>
        public string FDateInsert { get; set; }
        public Nullable<System.DateTime> MDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public Nullable<System.DateTime> MDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<decimal> CashReturnSale { get; set; }
        public Nullable<decimal> TotalCashSale { get; set; }
        public Nullable<int> Coffer_ID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<CloseCofferD> CloseCofferD { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
    }
}
