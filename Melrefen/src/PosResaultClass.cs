/*
 * Records one card-terminal transaction result as settable properties: amounts, status text, card
 * and tracking data, device date and time, and optional branch, user and sync ids.
 */
using System;

public class PosResaultClass
{
    public int RowID { get; set; }
    public int POS_ID { get; set; }
    /// <summary>
    /// MDate is a nullable DateTime while FDate is text; neither is derived from the other here.
    /// </summary>
    public DateTime? MDate { get; set; }
    public string FDate { get; set; }
    public int SystemID { get; set; }
    public string Status { get; set; }
    public string StatusCode { get; set; }
    public decimal? Price { get; set; }
    public string TrackingNumber { get; set; }
    public string CardNumber { get; set; }
    public int? WhDocHBankAccount_ID { get; set; }
    public string RowDesc { get; set; }
    public int? Type { get; set; }
    public string BankName { get; set; }
    /// <summary>
    /// Device date and time stay as strings, so any parsing or comparison happens outside this
    /// class.
    /// </summary>
    public string DeviceFDate { get; set; }
    public string DeviceTime { get; set; }
    public string TerminalNumber { get; set; }
    public string Serial { get; set; }
    public string TrxnRRN { get; set; }
    public int? Branch_ID { get; set; }
    public short? InsertedBy { get; set; }
    public int? ServerID { get; set; }
    public int? ClientID { get; set; }
}
