/*
 * Holds a broad set of accounting line fields: account name and code, Bed and Bes turnover and
 * price, dates, balance and remaining type, four liquidity figures, coffer, bank, treasury and
 * cheque data, and the Acc1ID, Acc2TypeID and Acc3ID ids. Only SumTotal is computed; every other
 * property is stored as given.
 */
using System;

namespace Models
{
    public class DocDModel
    {
        public int ID { get; set; }
        public string AccountName { get; set; }
        public string AccountCode { get; set; }
        public decimal BedTurnover { get; set; }
        public decimal BesTurnover { get; set; }
        public decimal BedPrice { get; set; }
        public decimal BesPrice { get; set; }
        public string TotalAccount { get; set; }
        public string AccountLedgerType { get; set; }
        public string Description { get; set; }
        public string Date { get; set; }
        public DateTime? MDate { get; set; }
        public string DocDescription { get; set; }

        public decimal AccountBalance { get; set; }
        public string RemainingType { get; set; }
        public decimal Price { get; set; }

        public decimal CofferLiquidity { get; set; }
        public decimal TreasuryLiquidity { get; set; }
        public decimal BankAccountsLiquidity { get; set; }
        public decimal DocsLiquidity { get; set; }
        /// <summary>
        /// Recomputed on each read as CofferLiquidity + BankAccountsLiquidity + DocsLiquidity +
        /// TreasuryLiquidity, so 100 + 250 + 0 + 50 gives 400; decimal addition throws
        /// OverflowException if the sum leaves the decimal range.
        /// </summary>
        public decimal SumTotal
        {
            get
            {
                return CofferLiquidity + BankAccountsLiquidity + DocsLiquidity + TreasuryLiquidity;
            }
            // Accepts assignments, so the property is writable, but the assigned value is
            // discarded and the next read returns the fresh sum.
            set { }
        }

        public string CofferName { get; set; }
        public string BankName { get; set; }
        public string BankCode { get; set; }
        public string ChequeType { get; set; }
        public decimal ChequesTotalPrice { get; set; }
        public long? RelateRowID { get; set; }
        public int DocHTypeID { get; set; }
        public string TreasuryName { get; set; }

        public byte Acc1ID { get; set; }
        public short? Acc2TypeID { get; set; }
        public long? Acc3ID { get; set; }

        public string Color { get; set; }

        public string note { get; set; }

    }
}
