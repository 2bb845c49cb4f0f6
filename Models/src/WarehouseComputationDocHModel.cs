using System;

namespace Models
{
    /// <summary>
    /// Header of a warehouse computation document. RowUpdateVersion is a string here, while the
    /// other document headers use short.
    /// </summary>
    public class WarehouseComputationDocHModel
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
        ///     تاریخ ثبت
        /// </summary>
        public string InsertDate { get; set; }

        /// <summary>
        ///     تاریخ ثبت
        /// </summary>
        public DateTime? MDateInsert { get; set; }

        /// <summary>
        ///     زمان ثبت
        /// </summary>
        public string InsertTime { get; set; }

        /// <summary>
        ///     کاربر آخرین ویرایش کننده سند
        /// </summary>
        public string UpdateBy { get; set; }

        /// <summary>
        ///     تاریخ آخرین ویرایش
        /// </summary>
        public string UpdateDate { get; set; }

        /// <summary>
        ///     تاریخ آخرین ویرایش
        /// </summary>
        public DateTime? MDateUpdate { get; set; }

        /// <summary>
        ///     زمان آخرین ویرایش
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        ///     نسخه سند در زمان آخرین ویرایش
        /// </summary>
        public string RowUpdateVersion { get; set; }

        /// <summary>
        ///     کاربر ثبت کننده سند
        /// </summary>
        public short? InsertByID { get; set; }
    }
}
