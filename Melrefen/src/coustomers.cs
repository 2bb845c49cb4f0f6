using System;

public class coustomers
{


    /// <summary>
    /// کد رکورد
    /// </summary>
    public long RowID { get; set; }
    /// <summary>
    /// نام مشتری
    /// </summary>
    public string Names { get; set; }
    /// <summary>
    /// نام پدر مشتری
    /// </summary>
    public string Father { get; set; }
    /// <summary>
    /// کد ملی مشتری
    /// </summary>
    public string NationalCode { get; set; }
    /// <summary>
    /// شماره شناسنامه مشتری
    /// </summary>
    public string IdNumber { get; set; }
    /// <summary>
    /// شماره تلفن همراه مشتری
    /// </summary>
    public string Mobile { get; set; }
    /// <summary>
    /// آدرس مشتری
    /// </summary>
    public string Address { get; set; }
    /// <summary>
    /// تاریخ تولد مشتری
    /// </summary>
    public System.Nullable<System.DateTime> BirthDate { get; set; }
    /// <summary>
    /// تاریخ تولد مشتری به فارسی
    /// </summary>
    public string BirthFdate { get; set; }
    public Nullable<bool> Status { get; set; }
    /// <summary>
    /// تصویر کارت ملی
    /// </summary>
    public string NationalPic { get; set; }
    /// <summary>
    /// عکس پروفایل مشتری
    /// </summary>
    public string Coustomerpic { get; set; }
    /// <summary>
    /// عکس شناسنامه مشتری
    /// </summary>
    public string ShenasnamehPic { get; set; }
    public byte[] NationalPicByte { get; set; }
    /// <summary>
    /// عکس پروفایل مشتری
    /// </summary>
    public byte[] CoustomerpicByte { get; set; }
    /// <summary>
    /// عکس شناسنامه مشتری
    /// </summary>
    public byte[] ShenasnamehPicByte { get; set; }

    /// <summary>
    /// آیدی سیستم
    /// </summary>
    public int? ClientID { get; set; }

    /// <summary>
    /// نسخه 
    /// </summary>
    public long? ClientVersion { get; set; }

    /// <summary>
    /// ویرایش
    /// </summary>
    public bool? Change { get; set; }

    public int? ServerID { get; set; }
    /// <summary>
    /// نسخه 
    /// </summary>
    public long? ServerVersion { get; set; }
}
