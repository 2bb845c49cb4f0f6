using System;

namespace Models
{
    /// <summary>
    /// Header of a transfer document between a source and a goal warehouse. Dates are kept as text
    /// and as DateTime, and SumPrice may be null when the total is unknown.
    /// </summary>
    public class ShiftDocHModel
    {
        /// <summary>
        ///     شماره ردیف
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        ///     تاریخ
        /// </summary>
        public string FDate { get; set; }

        /// <summary>
        ///     تاریخ
        /// </summary>
        public DateTime? MDate { get; set; }

        /// <summary>
        ///     شماره سند
        /// </summary>
        public long DocNo { get; set; }

        /// <summary>
        ///     انبار مبدا
        /// </summary>
        public string SourceWarehouse { get; set; }

        /// <summary>
        ///     انبار مقصد
        /// </summary>
        public string GoalWarehouse { get; set; }

        /// <summary>
        ///     مبلغ
        /// </summary>
        public decimal? SumPrice { get; set; }

        /// <summary>
        ///     توضیحات سند
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///     کاربر ثبت کننده سند
        /// </summary>
        public string InsertBy { get; set; }

        /// <summary>
        ///     تاریخ ثبت
        /// </summary>
        public string FDateInsert { get; set; }

        /// <summary>
        ///     تاریخ ثبت
        /// </summary>
        public DateTime? MDateInsert { get; set; }

        /// <summary>
        ///     زمان ثبت
        /// </summary>
        public string FTimeInsert { get; set; }

        /// <summary>
        ///     کاربر آخرین ویرایش کننده سند
        /// </summary>
        public string UpdateBy { get; set; }

        /// <summary>
        ///     تاریخ آخرین ویرایش
        /// </summary>
        public string FDateUpdate { get; set; }

        /// <summary>
        ///     تاریخ آخرین ویرایش
        /// </summary>
        public DateTime? MDateUpdate { get; set; }

        /// <summary>
        ///     زمان آخرین ویرایش
        /// </summary>
        public string FTimeUpdate { get; set; }

        /// <summary>
        ///     نسخه سند در زمان آخرین ویرایش
        /// </summary>
        public short? RowUpdateVersion { get; set; }

        /// <summary>
        ///     کاربر ثبت کننده سند
        /// </summary>
        public short? InsertByID { get; set; }

        /// <summary>
        ///     Warehouse requests (RemittanceBll): the request's step (RemittanceH.Type), whether it
        ///     is final, the step as a number and the step's text.
        /// </summary>
        public int type { get; set; }

        public bool FinalCheck { get; set; }

        public int statusb { get; set; }

        public string status { get; set; }

        /// <summary>
        ///     Transfers made from a request (RequestGoodFinal): the request's number, and who
        ///     received the transfer and when.
        /// </summary>
        public long havaleh { get; set; }

        public string recuser { get; set; }

        public string recdate { get; set; }
    }
}
