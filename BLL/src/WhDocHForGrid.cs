/*
 * Carries one document header row for a grid, with type, dates, number, person, prices, discounts,
 * tax, settlements and audit fields. It also holds values computed from these fields.
 * NotSettledRemainder, FactorProfit and FactorProfitMinusMarketerPercent have setters that discard
 * input, and their getters recompute from the stored fields on each read. They therefore show
 * current results only after those fields are filled.
 */
using DBAL;
using Models;
using System;

namespace BLL
{
    public class WhDocHForGrid
    {
        public int ID { get; set; }

        public int WhDocHTypeID { get; set; }
        public string WhDocHType { get; set; }

        public string FDate { get; set; }
        public DateTime? MDate { get; set; }

        public long DocNo { get; set; }

        public decimal? TotalPrice { get; set; }
        public decimal? PayablePrice { get; set; }

        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public string Reference { get; set; }

        public string Description { get; set; }

        public string InsertBy { get; set; }
        public Int16? InsertByID { get; set; }
        public string InsertDate { get; set; }
        public DateTime? MDateInsert { get; set; }
        public string InsertTime { get; set; }

        public string UpdateBy { get; set; }
        public string UpdateDate { get; set; }
        public DateTime? MDateUpdate { get; set; }
        public string UpdateTime { get; set; }
        public Int16? RowUpdateVersion { get; set; }

        public double? DiscountPercent { get; set; }
        public decimal? DiscountPrice { get; set; }

        public double? TaxPercent { get; set; }
        public decimal? TaxPrice { get; set; }

        public decimal? IncreasePrice { get; set; }
        public decimal? DecreasePrice { get; set; }

        public decimal? CashSettlement { get; set; }
        public decimal? CardReaderSettlement { get; set; }
        public decimal? BankAccountSettlement { get; set; }
        public decimal? ChequeSettlement { get; set; }
        /// <summary>
        /// If PayablePrice is null, the whole result is null, because lifted decimal subtraction
        /// yields null. Only the settlement values fall back to zero.
        /// </summary>
        public decimal? NotSettledRemainder
        {
            // A null settlement value counts as zero. For example, 100 - (50 + null + 0 + 0) is 50.
            // The empty setter discards assigned values.
            get { return PayablePrice - (CashSettlement.GetValueOrDefault() + ChequeSettlement.GetValueOrDefault() + BankAccountSettlement.GetValueOrDefault() + CardReaderSettlement.GetValueOrDefault()); }
            set { }
        }

        //کارمزد بازاریاب فاکتور
        public decimal? MarketerCommission { get; set; }

        public string Warehouse { get; set; }

        public DateTime? MDateSettlementDeadline { get; set; }
        public string SettlementDeadline { get; set; }
        public bool? IsSettled { get; set; }
        public int Count { get; set; }

        #region  برای آمار موجودی فاکتور

        /// <summary>
        /// SumGoodsPrice is the only non-nullable input to FactorProfit, so it is used as is, with
        /// no fallback.
        /// </summary>
        public decimal SumGoodsPrice { get; set; }
        /// <summary>
        /// جمع تخفیف ردیف ها در فاکتور
        /// </summary>
        public decimal? SumDiscountItems { get; set; }

        /// <summary>
        /// مجموع قیمت تمام شده کالا در فاکتور
        /// </summary>
        public decimal? Cost { get; set; }

        public decimal FactorProfit
        {
            get
            {
                // Any exception from the arithmetic, such as a decimal overflow, makes the profit
                // zero instead of passing the exception to the caller.
                try
                {
                    // A missing SumDiscountItems, DiscountPrice or Cost counts as zero.
                    // For example, 1000 - (50 + 20) - 700 = 230.
                    return SumGoodsPrice - (SumDiscountItems.GetValueOrDefault() + DiscountPrice.GetValueOrDefault()) - Cost.GetValueOrDefault();
                }
                catch
                {
                    return decimal.Zero;
                }
            }
            // Assigned values are discarded, so the profit always reflects the fields it is
            // computed from.
            set { }
        }

        /// <summary>
        /// The commission is subtracted as an amount, not as a percentage. For example, a profit of
        /// 230 with a commission of 30 gives 200.
        /// </summary>
        public decimal FactorProfitMinusMarketerPercent
        {
            // A null MarketerCommission counts as zero.
            get { return FactorProfit - MarketerCommission.GetValueOrDefault(); }
            set { }
        }
        #endregion

        #region Implicit
        public string Month { get; set; }
        public int DaysToDueDate { get; set; }
        #endregion
    }
}
