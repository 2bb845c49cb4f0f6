/// <summary>
/// Holds a tax group with a name, a double TaxPercent, an active flag and optional branch.
/// </summary>
public class TaxGroupClass
{
    public int RowID { get; set; }
    public int? Branch_ID { get; set; }
    public string RowName { get; set; }
    public double TaxPercent { get; set; }
    public bool IsActive { get; set; }
    public string RowDesc { get; set; }
    public byte? IsSend { get; set; }
}
