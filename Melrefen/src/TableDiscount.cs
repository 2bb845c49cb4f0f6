/// <summary>
/// Holds a discount amount with an active flag and optional sync ids.
/// </summary>
public class TableDiscount
{
    public int id { get; set; }
    public decimal price { get; set; }
    public bool isactive { get; set; }
    public int? Reversion { get; set; }
    public int? ServerRowID { get; set; }
    public int? ClientRowID { get; set; }
}
