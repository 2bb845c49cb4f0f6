/*
 * Header of a document that holds prices, discounts, taxes and audit data, with its detail lines
 * in EhDocDList. Totals such as PayablePrice and TotalPrice are stored values and are not derived
 * from the detail lines, so the code that fills the model must keep them consistent. Percents are
 * double and prices are decimal, so mixing them needs explicit casts.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class EhDocHModel
    {
        public int RowID { get; set; }
        public Nullable<byte> EhDocTypeID { get; set; }
        public int BranchID { get; set; }
        public short FinancialYearID { get; set; }
        public long DocNo { get; set; }
        public string FDate { get; set; }
        public DateTime MDate { get; set; }
        public int PersonID { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public int EstateLocationID { get; set; }
        public double DiscountPercent { get; set; }
        public decimal DiscountPrice { get; set; }
        public double TaxPercent { get; set; }
        public decimal TaxPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal QuantityInUnitPrice { get; set; }
        public decimal TotalDiscountPriceItems { get; set; }
        public decimal TotalTaxPriceItems { get; set; }
        public decimal TotalIncreasePrice { get; set; }
        public decimal TotalDecreasePrice { get; set; }
        public decimal PayablePrice { get; set; }
        public string RowDesc { get; set; }
        public short InsertedBy { get; set; }
        public string InsertedByName { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string UpdatedByName { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public short RowUpdateVersion { get; set; }
        public string FDateSettlementDeadline { get; set; }
        public DateTime MDateSettlementDeadline { get; set; }
        /// <summary>
        /// This TimeSpan is independent of the string FTimeInsert and FTimeUpdate fields.
        /// </summary>
        public TimeSpan Times { get; set; }
        /// <summary>
        /// Nullable, so null must be handled apart from false when testing IsSettled.
        /// </summary>
        public Nullable<bool> IsSettled { get; set; }
        public Nullable<DateTime> InsertServerDateTime { get; set; }
        public Nullable<decimal> SettlePrice { get; set; }
        public Nullable<int> Coffer_ID { get; set; }
        /// <summary>
        /// Not initialized, so it stays null until a list is assigned. Nothing here matches each
        /// row's EhDocHID to RowID.
        /// </summary>
        public List<EhDocDModel> EhDocDList { get; set; }
    }
}
