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
        public decimal? NotSettledRemainder
        {
            // If any settlement value is null, the whole result is null because of lifted nullable
            // arithmetic. For example, 100 - (50 + null + 0 + 0) is null, not 50. The empty setter
            // discards assigned values.
            get { return PayablePrice - (CashSettlement + ChequeSettlement + BankAccountSettlement + CardReaderSettlement); }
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
                try
                {
                    // If SumDiscountItems, DiscountPrice or Cost has no value, .Value throws and
                    // the catch returns 0. For example, 1000 - (50 + 20) - 700 = 230, but a
                    // missing Cost gives 0.
                    return SumGoodsPrice - (SumDiscountItems.Value + DiscountPrice.Value) - Cost.Value;
                }
                catch
                {
                    return decimal.Zero;
                }
            }
            set { }
        }

        public decimal FactorProfitMinusMarketerPercent
        {
            // There is no catch here, so a null MarketerCommission throws
            // InvalidOperationException on read.
            get { return FactorProfit - MarketerCommission.Value; }
            set { }
        }
        #endregion

        #region Implicit
        public string Month { get; set; }
        public int DaysToDueDate { get; set; }
        #endregion
    }
}
