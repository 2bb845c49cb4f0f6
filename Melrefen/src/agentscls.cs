using System;

public class agentscls
{



    /// <summary>
    /// کد رکورد
    /// </summary>
    public long RowID { get; set; }
    /// <summary>
    /// نا فروشنده
    /// </summary>
    public string ManageName { get; set; }
    /// <summary>
    /// شماره شناسنامه فروشنده
    /// </summary>
    public string ManageIDNumber { get; set; }
    /// <summary>
    /// کد ملی فروشنده
    /// </summary>
    public string ManagerIDCodeNumber { get; set; }
    /// <summary>
    /// شماره تلفن همراه فروشنده
    /// </summary>
    public string ManagerMobile { get; set; }
    /// <summary>
    /// آدرس فروشنده
    /// </summary>
    public string ManageAddress { get; set; }
    /// <summary>
    /// نام فروشگاه
    /// </summary>
    public string ShopName { get; set; }
    /// <summary>
    /// آدرس فروشگاه
    /// </summary>
    public string ShopAddress { get; set; }
    /// <summary>
    /// نام کاربری
    /// </summary>
    public string UserName { get; set; }
    /// <summary>
    /// رمز عبور
    /// </summary>
    public string Password { get; set; }
    /// <summary>
    /// وضعیت فعال بودن پرسنل
    /// </summary>
    public Nullable<bool> Status { get; set; }
    /// <summary>
    /// عکس آپلود شده فروشنده
    /// </summary>
    public byte[] Parvandehb { get; set; }
    /// <summary>
    /// عکس فروشگاه
    /// </summary>
    public byte[] Shopimageb { get; set; }
    public byte[] Pictureb { get; set; }
    /// <summary>
    /// نسخه 
    /// </summary>
    public long ClientVersion { get; set; }
    /// <summary>
    /// نسخه 
    /// </summary>
    public long ServerVersion { get; set; }
    public long ServerID { get; set; }
    public bool vaz { get; set; }


}
