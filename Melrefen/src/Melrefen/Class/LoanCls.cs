/*
 * Holds one loan's amounts, schedule and profit settings together with the borrower's name and
 * contact details, as a plain property bag with no logic. Most loan figures are nullable, while
 * the Status, Number, payprice and jarimeh values are never null.
 */
using System;

namespace Melrefen.Class
{
    public class LoanCls
    {
        public long RowID { get; set; }
        public decimal? KolPrice { get; set; }
        public decimal? ReminderPrice { get; set; }
        /// <summary>
        /// Fdate and Mdate hold the same kind of date as a string and as a DateTime, and FirstFdate
        /// and FirstDate do the same.
        /// </summary>
        public string Fdate { get; set; }
        public DateTime? Mdate { get; set; }
        public int? ProfitType { get; set; }
        public decimal? ProfitPercentmonth { get; set; }
        public decimal? Profitpercentyear { get; set; }
        public DateTime? FirstDate { get; set; }
        public string FirstFdate { get; set; }
        public int? NumberAghsat { get; set; }
        public int? BetweenAghsat { get; set; }
        public decimal? Jarimeh { get; set; }
        public decimal? TotalProfit { get; set; }
        public int? Cid { get; set; }
        public long? WhID { get; set; }
        public string RowName { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string FatherName { get; set; }
        public string NationalCode { get; set; }
        public bool Status { get; set; }
        public int Number { get; set; }
        public long payprice { get; set; }
        /// <summary>
        /// Differs from Jarimeh only in case and type: long, not decimal?.
        /// </summary>
        public long jarimeh { get; set; }

    }
}
