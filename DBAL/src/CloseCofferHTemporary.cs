/*
 * Carries the same scalar fields as CloseCofferH but has no navigation properties or line
 * collection, so loading one pulls in no branch, year or detail rows.
 */
using Models;
using System;

namespace DBAL
{
    public partial class CloseCofferHTemporary
    {
        public int RowID { get; set; }
        public short UserID { get; set; }
        public Nullable<decimal> CashSale { get; set; }
        public Nullable<decimal> CardReaderSale { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// Settled is not nullable, so a new instance starts as false unless it is set, unlike the
        /// true that AccessUserForm writes for CloseCofferH.
        /// </summary>
        public bool Settled { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        public string FDateInsert { get; set; }
        public Nullable<System.DateTime> MDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public Nullable<System.DateTime> MDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<decimal> CashReturnSale { get; set; }
        public Nullable<decimal> TotalCashSale { get; set; }
        public Nullable<int> Coffer_ID { get; set; }


    }
}
