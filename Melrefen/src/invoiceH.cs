using System;
using System.Collections.Generic;

public class invoiceH
{
    /// <summary>
    /// کد رکورد
    /// </summary>
    public long RowID { get; set; }
    public string Fdate { get; set; }
    public Nullable<System.DateTime> Mdate { get; set; }

    public string Fdateexp { get; set; }

    public Nullable<System.DateTime> Mdateexp { get; set; }

    /// <summary>
    /// کد ملی مشتری
    /// </summary>
    public string nationalcode { get; set; }
    /// <summary>
    /// نام مشتری
    /// </summary>
    public string Names { get; set; }

    /// <summary>
    /// ای دی فروشنده
    /// </summary>
    public Nullable<long> AID { get; set; }
    public Nullable<System.DateTime> Mdateinsert { get; set; }

    public Nullable<long> Uid { get; set; }
    public Nullable<bool> Uaccept { get; set; }
    public Nullable<System.DateTime> UADate { get; set; }
    public string UAFDate { get; set; }
    public Nullable<byte> Status { get; set; }
    public Nullable<int> DocNo { get; set; }
    public Nullable<decimal> TotalPrice { get; set; }
    /// <summary>
    /// تلفن همراه مشتری
    /// </summary>
    public string MobileNumber { get; set; }

    public List<invoiceD> InvoiceDs { get; set; }
    public long? ClientID { get; set; }
    public bool? Change { get; set; }
    /// <summary>
    /// نسخه 
    /// </summary>
    public long? ClientVersion { get; set; }
    public long? ServerID { get; set; }
    /// <summary>
    /// نسخه 
    /// </summary>
    public long? ServerVersion { get; set; }
    public string agentnatinalcode { get; set; }
}
