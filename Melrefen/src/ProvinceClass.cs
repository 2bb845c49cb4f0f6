/*
 * Describes a province row with a long id, name, active flag, description and audit fields as
 * plain properties.
 */
using System;

public class ProvinceClass
{
    public long RowID { get; set; }
    public string RowName { get; set; }
    public bool IsActive { get; set; }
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
    /// <summary>
    /// Reversion is int? while RowID is long, so the two are not interchangeable without casts.
    /// </summary>
    public int? Reversion { get; set; }
}
