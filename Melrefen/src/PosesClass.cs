/// <summary>
/// Describes a card-terminal device with its network address, port, terminal data, bank account and
/// sync fields, all as plain properties.
/// </summary>
public class PosesClass
{
    public int RowID { get; set; }
    public string RowName { get; set; }
    public int SystemID { get; set; }
    public int BankAccountID { get; set; }
    public string RowIP { get; set; }
    public string Terminal { get; set; }
    public string Serial { get; set; }
    public string AcceptorCode { get; set; }
    public int? CompanyID { get; set; }
    /// <summary>
    /// Port is a string, not a number, so callers must parse it before using it as a numeric port.
    /// </summary>
    public string Port { get; set; }
    public bool? IsActive { get; set; }
    public int? ServerRowID { get; set; }
    public int? Reversion { get; set; }
    public int? ClientRowID { get; set; }
    public byte? IsSend { get; set; }
    public string Protocol { get; set; }
    public int? Branch_ID { get; set; }
}
