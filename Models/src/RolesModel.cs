namespace Models
{
    /// <summary>
    /// مدل نقش
    /// </summary>
    public class RolesModel
    {
        /// <summary>
        /// کد نقش
        /// </summary>
        public int RowID { get; set; }

        /// <summary>
        /// نام نقش
        /// </summary>
        public string RowName { get; set; }

        /// <summary>
        /// توضیحات نقش
        /// </summary>
        public string RowDesc { get; set; }

        /// <summary>
        /// فعال
        /// </summary>
        public bool IsActive { get; set; }
    }
}
