/// <summary>
/// Holds one row that pairs a document number with a return document number, plus a flag and
/// optional sync fields.
/// </summary>
public class RgfactorTable
{
    public int id { get; set; }
    public string docnofactor { get; set; }
    public string docnoretfactor { get; set; }
    public bool flag { get; set; }
    public long? whdochid { get; set; }
    public long? Reversion { get; set; }
    public byte? issend { get; set; }
    public int? MainSystem { get; set; }
    public int? ReturnSystem { get; set; }
}
