/*
 * Holds one category row of keys, code, name, active flag and description. Insert and update dates
 * and times are strings, and full code and name strings sit beside a nullable byte level. The
 * class only stores values and has no logic.
 */
using System;

namespace Melrefen
{
    /// <summary>
    /// With no access modifier this class is internal, so it is visible only inside its assembly
    /// and no public member of a public type can expose it.
    /// </summary>
    class GoodCategoryReport
    {
        /// <summary>
        /// ردیف
        /// </summary>
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<int> GoodCategory_ID { get; set; }
        /// <summary>
        /// کد دسته بندی
        /// </summary>
        public string RowCode { get; set; }
        /// <summary>
        /// نام دسته بندی
        /// </summary>
        public string RowName { get; set; }
        /// <summary>
        /// فعال
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// توضیحات
        /// </summary>
        public string RowDesc { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public string ConvertRowID { get; set; }
        public string GoodCategoryMoreInfo { get; set; }
        public string URL { get; set; }
        public string FullRowCode { get; set; }
        public string FullRowName { get; set; }
        public Nullable<byte> RowLevel { get; set; }
    }
}
