/*
 * Holds one stored report: id, name, the report as raw bytes and as a string, a description, a
 * GUID, and optional section, branch and main-row ids.
 */
using System;

namespace Models.System_And_Settings
{
  public class ReportModel
    {
        public short RowID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// ReportFile keeps the assigned array reference itself, so it is null until set and
        /// reflects any later changes to that array.
        /// </summary>
        public byte[] ReportFile { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; } 
        public Nullable<int> sectionid { get; set; } 
        public string reportstring { get; set; }
        public Nullable<int> Branch_id { get; set; } 
        public Nullable<int> MainRowID { get; set; } 
    }
}
