using System;

namespace Models
{
    /// <summary>
    /// Row of a purchase price change for one good. OldPrice and NewPrice are nullable, so a first
    /// price or a removed price can leave one side empty. FDate holds the date as text and MDate as
    /// DateTime, and both describe the same change.
    /// </summary>
    public class GoodPurchasePriceChangesModel
    {
        /// <summary>
        ///     شماره ردیف
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        ///     کد کالا
        /// </summary>
        public int GoodID { get; set; }

        /// <summary>
        ///     نام کالا
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        ///     قیمت قبل
        /// </summary>
        public decimal? OldPrice { get; set; }

        /// <summary>
        ///     قیمت بعد
        /// </summary>
        public decimal? NewPrice { get; set; }

        /// <summary>
        ///     تاریخ تغییر قیمت
        /// </summary>
        public string FDate { get; set; }

        /// <summary>
        ///     تاریخ تغییر قیمت
        /// </summary>
        public DateTime? MDate { get; set; }

        /// <summary>
        ///     زمان تغییر قیمت
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        ///     کد کاربر
        /// </summary>
        public int? UserID { get; set; }

        /// <summary>
        ///     نام کاربر
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        ///     ثبت کننده: the grid's field name; its search runs on UserName
        /// </summary>
        public string InsertedBy { get; set; }

        /// <summary>
        ///     کد شعبه
        /// </summary>
        public int? BranchID { get; set; }
    }
}
