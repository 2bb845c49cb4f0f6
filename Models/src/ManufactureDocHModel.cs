using System;

namespace Models
{
    /// <summary>
    /// Header of a manufacture document. Every date is kept twice, as text in the F fields and as
    /// DateTime in the M fields, and both forms should be set together.
    /// </summary>
    public class ManufactureDocHModel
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
        ///     انبار
        /// </summary>
        public string Warehouse { get; set; }

        /// <summary>
        ///     توضیحات سند
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///     کاربر ثبت کننده سند
        /// </summary>
        public string InsertBy { get; set; }

        /// <summary>
        ///     کاربر ثبت کننده سند
        /// </summary>
        public short? InsertByID { get; set; }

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
    }
}
