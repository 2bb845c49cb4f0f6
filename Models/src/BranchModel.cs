namespace Models
{
    /// <summary>
    /// مدل شعبه
    /// </summary>
    public class BranchModel
    {
        /// <summary>
        /// کد شعبه
        /// </summary>
        public int RowID { get; set; }

        /// <summary>
        /// کد شعبه برای استفاده کاربر نهایی
        /// </summary>
        public long RowCode { get; set; }

        /// <summary>
        /// نام شعبه
        /// </summary>
        public string RowName { get; set; }

        /// <summary>
        /// توضیحات شعبه
        /// </summary>
        public string RowDesc { get; set; }

        /// <summary>
        /// فعال
        /// </summary>
        public bool IsActive { get; set; }
    }
}
