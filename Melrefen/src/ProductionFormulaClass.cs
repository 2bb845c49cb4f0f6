using System;

/// <summary>
/// Links a product good to a primary good with a consumption amount, and carries price, audit and
/// sync fields as plain properties.
/// </summary>
public class ProductionFormulaClass
{
    public int RowID { get; set; }
    public int? Branch_ID { get; set; }
    public int Product_Good_ID { get; set; }
    public int Primary_Good_ID { get; set; }
    /// <summary>
    /// ConsumeValue is double while CurrentPrice is decimal?, so multiplying them in C# needs an
    /// explicit conversion.
    /// </summary>
    public double ConsumeValue { get; set; }
    public string RowDesc { get; set; }
    public short? InsertedBy { get; set; }
    public short? UpdatedBy { get; set; }
    public string FDateInsert { get; set; }
    public string FDateUpdate { get; set; }
    public string FTimeInsert { get; set; }
    public string FTimeUpdate { get; set; }
    public DateTime? InsertServerDateTime { get; set; }
    public DateTime? UpdateServerDateTime { get; set; }
    public short? RowUpdateVersion { get; set; }
    public Guid? UniqueIdentifierValue { get; set; }
    public byte? IsSend { get; set; }
    public decimal? CurrentPrice { get; set; }
    public short? TypePrice { get; set; }
    /// <summary>
    /// Nullable bool, so three states are possible: true, false or not set.
    /// </summary>
    public bool? AutoDoc { get; set; }
    public long? Reversion { get; set; }
    public int? ClientID { get; set; }
    public int? ServerID { get; set; }
}
