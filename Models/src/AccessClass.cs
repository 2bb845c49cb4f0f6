namespace Models
{
    /// <summary>
    /// کلاس دسترسی
    /// </summary>
    public class AccessClass
    {
        /// <summary>
        /// شماره نقش
        /// </summary>
        public short RoleID { get; set; }

        /// <summary>
        /// دسترسی دارد
        /// </summary>
        public bool Active { get; set; }
    }
}
