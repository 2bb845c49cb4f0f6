namespace Models
{
    /// <summary>
    /// مدل کاربر
    /// </summary>
    public class UserInfoModel
    {
        /// <summary>
        /// کد کاربر
        /// </summary>
        public int RowID { get; set; }

        /// <summary>
        /// نام کاربر
        /// </summary>
        public string RowName { get; set; }

        /// <summary>
        /// نام کاربری
        /// </summary>
        public string UserLoginName { get; set; }

        /// <summary>
        /// ادمین
        /// </summary>
        public bool IsAdmin { get; set; }

        /// <summary>
        /// صندوقدار
        /// </summary>
        public bool? IsCashier { get; set; }

        /// <summary>
        /// توضیحات کاربر
        /// </summary>
        public string RowDesc { get; set; }

        /// <summary>
        /// فعال
        /// </summary>
        public bool IsActive { get; set; }
    }
}
