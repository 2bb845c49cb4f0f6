using System;

/// <summary>
/// Describes one registered system with its address, serial, role flags, login and activation
/// values, sync ids and last open and online times.
/// </summary>
public class SystemsModelClass
{
    public int RowID { get; set; }
    public string RowName { get; set; }
    public string RowIP { get; set; }
    public string MacAddress { get; set; }
    public int? Branch_ID { get; set; }
    /// <summary>
    /// Status and IsActive are separate non-nullable bools that nothing here keeps equal.
    /// </summary>
    public bool Status { get; set; }
    public string FDateInsert { get; set; }
    public string FDateUpdate { get; set; }
    public string FTimeInsert { get; set; }
    public string FTimeUpdate { get; set; }
    public string Serial { get; set; }
    public bool IsActive { get; set; }
    /// <summary>
    /// These role flags are nullable, so each can be true, false or unset.
    /// </summary>
    public bool? AccountingSystem { get; set; }
    public bool? StoreSaleSystem { get; set; }
    public bool? IsServer { get; set; }
    public string UserName { get; set; }
    public string Password { get; set; }
    public string ActivationCode { get; set; }
    public int? ServerRowID { get; set; }
    public int? Reversion { get; set; }
    public int? ClientRowID { get; set; }
    public byte? IsSend { get; set; }
    public bool? RestaurantSystems { get; set; }
    /// <summary>
    /// LastOpen is a DateTime? and LsastOpenFdate is text; they are set independently.
    /// </summary>
    public DateTime? LastOpen { get; set; }
    public string LsastOpenFdate { get; set; }
    public bool? LoanWebSiteLink { get; set; }
    public DateTime? LastOnline { get; set; }
    public DateTime? LastOffline { get; set; }
}
