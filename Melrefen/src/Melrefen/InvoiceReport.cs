/*
 * Holds one invoice header in mutable properties for a report and has no logic. Lookups such as
 * Branch, Warehouse, Coffer and Person are held as display strings, not keys. Money fields are
 * decimal and percentages are double. Each settlement amount has a string partner ending in Harf,
 * and the class never derives one from the other, so whoever fills the row must set both.
 */
using System;

namespace Melrefen
{
    public class InvoiceReport
    {
        public int RowID { get; set; }
        public string Branch { get; set; }
        public string FinancialYear { get; set; }
        public string Warehouse { get; set; }
        public string Fix_DiscountType { get; set; }
        public string Coffer { get; set; }
        public string Person { get; set; }
        public Nullable<int> WarehouseComputationDocH_ID { get; set; }
        public long DocNo { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        /// <summary>
        /// DiscountPercent and DiscountPrice are both nullable, and Fix_DiscountType is plain text.
        /// The class does not check that the pair agrees with that type.
        /// </summary>
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<decimal> SettlePrice { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        public Nullable<decimal> TotalDiscountPriceItems { get; set; }
        public Nullable<decimal> TotalTaxPriceItems { get; set; }
        public Nullable<decimal> TotalIncreasePrice { get; set; }
        public Nullable<decimal> TotalDecreasePrice { get; set; }
        /// <summary>
        /// PayablePrice is nullable, but TotalSettlePrice and the four settlement amounts are not,
        /// so only PayablePrice can stay null; the others read 0 until set.
        /// </summary>
        public Nullable<decimal> PayablePrice { get; set; }
        public string ReferenceValue { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<decimal> SumPercentPrice { get; set; }
        public string EndDate { get; set; }
        public Nullable<bool> IsSettled { get; set; }
        public decimal CashSettlement { get; set; }
        public string CashSettlementHarf { get; set; }
        public decimal CardReaderSettlement { get; set; }
        public string CardReaderSettlementHarf { get; set; }
        public decimal BankAccountSettlement { get; set; }
        public string BankAccountSettlementHarf { get; set; }
        public decimal ChequeSettlement { get; set; }
        public string ChequeSettlementHarf { get; set; }
        public string PayablePriceToWords { get; set; }
        public Nullable<long> DailyDocNo { get; set; }
        /// <summary>
        /// ExtraRecieved is a non-nullable decimal, so it reads 0 unless assigned.
        /// </summary>
        public decimal ExtraRecieved { get; set; }
        public string DeliveryManName { get; set; }
        public string DeliveryManPhon { get; set; }
        /// <summary>
        /// TotalSettlePrice is stored, not computed here from the cash, card reader, bank account
        /// and cheque amounts, so the caller must assign it.
        /// </summary>
        public decimal TotalSettlePrice { get; set; }
        public string TotalSettlePriceHarf { get; set; }
    }
}
