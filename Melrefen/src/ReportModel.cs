/*
 * Holds a named report with its file bytes, a report string, and section, branch and parent row
 * ids.
 */
using System;

public class ReportModel
{
    public short RowID { get; set; }
    public string RowName { get; set; }
    public byte[] ReportFile { get; set; }
    public string RowDesc { get; set; }
    public Guid? UniqueIdentifierValue { get; set; }
    public int? sectionid { get; set; }
    /// <summary>
    /// Kept apart from ReportFile; neither value is filled from the other.
    /// </summary>
    public string reportstring { get; set; }
    public int? Branch_id { get; set; }
    public int? MainRowID { get; set; }
    public int? Reversion { get; set; }
}
