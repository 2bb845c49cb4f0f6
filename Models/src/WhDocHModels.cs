using System;

namespace Models
{
    /// <summary>
    /// Warehouse document header with totals, settlements and profit values.
    /// </summary>
    public class WhDocHModels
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
        public short? InsertByID { get; set; }
        public string InsertDate { get; set; }
        public DateTime? MDateInsert { get; set; }
        public string InsertTime { get; set; }
        public string UpdateBy { get; set; }
        public string UpdateDate { get; set; }
        public DateTime? MDateUpdate { get; set; }
        public string UpdateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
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
        /// Computed from the settlements, and the setter ignores its value. If any settlement is
        /// null the result is null, so all four must be set, zero included. For example, 1000
        /// payable less 600 cash, 0 cheque, 0 bank and 100 card gives 300.
        /// </summary>
        public decimal? NotSettledRemainder
        {
            get
            {
                return PayablePrice - (CashSettlement + ChequeSettlement + BankAccountSettlement + CardReaderSettlement);
            }

            set
            {

            }
        }

        public decimal? MarketerCommission { get; set; }
        public string Warehouse { get; set; }
        public DateTime? MDateSettlementDeadline { get; set; }
        public string SettlementDeadline { get; set; }
        /// <summary>
        /// سند تسویه شده است
        /// </summary>
        public bool? IsSettled { get; set; }
        /// <summary>
        /// تعداد مدل کالاهای داخل فاکتور
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// جمع قیمت کالاهای فاکتور
        /// </summary>
        public decimal SumGoodsPrice { get; set; }

        /// <summary>
        /// جمع تخفیف کالاهای فاکتور
        /// </summary>
        public decimal? SumDiscountItems { get; set; }

        #region factor profit , marketer commision method

        /// <summary>
        /// مجوع هزینه خرید كالاهای فاكتور
        /// </summary>
        public decimal? Cost { get; set; }

        /// <summary>
        /// سود تصویه فاكتور
        /// </summary>
        public decimal FactorProfit
        {
            get
            {
                try
                {
                    // Goods total less item discounts, header discount and cost, a missing one
                    // counting as zero. For example, 5000 - (200 + 300) - 3000 gives 1500.
                    return SumGoodsPrice - (SumDiscountItems.GetValueOrDefault() + DiscountPrice.GetValueOrDefault()) - Cost.GetValueOrDefault();
                }
                catch
                {
                    return decimal.Zero;
                }

            }
            // Setter ignores its value, so the property stays computed.
            set
            {
            }
        }

        /// <summary>
        /// سوددهی فاکتور با کسر پورسانت بازاریاب
        /// </summary>
        public decimal FactorProfitMinusMarketerPercent
        {
            // A null MarketerCommission counts as zero commission.
            get { return FactorProfit - MarketerCommission.GetValueOrDefault(); }
            set
            {
            }
        }

        #endregion

        public string Month { get; set; }

        /// <summary>
        /// تعداد روز تا تسویه
        /// </summary>
        public int DaysToDueDate { get; set; }
    }
}
