using System;

public class Goodcls
{



    /// <summary>
    /// کد رکورد
    /// </summary>
    public long RowID { get; set; }
    /// <summary>
    /// بارکد کالا
    /// </summary>
    public string Barcode { get; set; }
    /// <summary>
    /// نام کالا
    /// </summary>
    public string Names { get; set; }
    /// <summary>
    /// قیمت کالا
    /// </summary>
    public Nullable<decimal> Price { get; set; }
    /// <summary>
    /// ای دی فروشنده
    /// </summary>
    public Nullable<long> AID { get; set; }
    /// <summary>
    /// شرح
    /// </summary>
    public string RowDesc { get; set; }
    /// <summary>
    /// عکس کالا
    /// </summary>
    public string Picture { get; set; }
    public Nullable<bool> Status { get; set; }

    public byte[] PictureByte { get; set; }

    public int? CLientID { get; set; }
    /// <summary>
    /// نسخه 
    /// </summary>
    public long? ClientVersion { get; set; }
    public int? ServerID { get; set; }
    /// <summary>
    /// نسخه 
    /// </summary>
    public long? ServerVersion { get; set; }

}
