/*
 * Has the tax group fields, adding a nullable Guid and a long? Reversion.
 */
using System;

public class TaxGroupGoodClass
{
    public int RowID { get; set; }
    public int? Branch_ID { get; set; }
    public string RowName { get; set; }
    public double TaxPercent { get; set; }
    public bool IsActive { get; set; }
    public string RowDesc { get; set; }
    public Guid? UniqueIdentifierValue { get; set; }
    public byte? IsSend { get; set; }
    public long? Reversion { get; set; }
}
