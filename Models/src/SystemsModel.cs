namespace Models
{
    /// <summary>
    /// مدل ایستگاه کاری
    /// </summary>
    public class SystemsModel
    {
        /// <summary>
        /// کد ایستگاه کاری
        /// </summary>
        public int RowID { get; set; }

        /// <summary>
        /// نام ایستگاه کاری
        /// </summary>
        public string RowName { get; set; }

        /// <summary>
        /// آی پی ایستگاه کاری
        /// </summary>
        public string RowIP { get; set; }

        /// <summary>
        /// آدرس مک ایستگاه کاری
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// شماره سریال حفاظ سخت افزاری متصل به ایستگاه کاری
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// وضعیت سمت سرور از دید سخت افزار حفاظتی
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// فعال
        /// </summary>
        public bool IsActive { get; set; }
    }
}
