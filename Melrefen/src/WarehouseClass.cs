/// <summary>
/// Describes a warehouse with a short id, name, active flag, a nullable bool Type and two separate
/// branch id properties.
/// </summary>
public class WarehouseClass
{
    public short RowID { get; set; }
    public int? Branch_ID { get; set; }
    public string RowName { get; set; }
    public bool IsActive { get; set; }
    public string RowDesc { get; set; }
    public byte? IsSend { get; set; }
    public int? Reversion { get; set; }
    public bool? Type { get; set; }
    public int? BranchID { get; set; }
}
