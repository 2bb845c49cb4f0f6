/*
 * Plain data holder for a coffer record with nullable cash, card-reader, cash-return and total
 * sale amounts, plus branch, coffer and financial-year ids, a settled flag, and its detail rows.
 */
using System;
using System.Collections.Generic;

namespace Melrefen.Class
{
    public class CloseCoffers
    {
        public int RowID { get; set; }
        public Int16 UserID { get; set; }
        public decimal? CashSale { get; set; }
        public decimal? CardReaderSale { get; set; }
        public int? Branch_ID { get; set; }
        public bool Settled { get; set; }
        public Int16? FinancialYear_ID { get; set; }
        /// <summary>
        /// Insert and update moments are each stored twice, as strings (with separate time strings)
        /// and as nullable DateTime, and nothing here keeps the two forms in step.
        /// </summary>
        public string FDateInsert { get; set; }
        public DateTime? MDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public DateTime? MDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public decimal? CashReturnSale { get; set; }
        public decimal? TotalCashSale { get; set; }
        public int? Coffer_ID { get; set; }
        /// <summary>
        /// No constructor creates this list, so it stays null until a caller assigns it.
        /// </summary>
        public List<CloseCoffersD> CloseCofferD { get; set; }
    }
}
