/*
 * Lookup row with a short key that also carries report content, as bytes in ReportFile and as text
 * in reportstring, plus optional integer links. It holds two AppUserSettings collections, both
 * created empty by the constructor.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_Reports
    {
        public Fix_Reports()
        {
            this.AppUserSettings = new HashSet<AppUserSettings>();
            // A second set of the same element type, kept apart from AppUserSettings; items in one
            // are not in the other.
            this.AppUserSettings1 = new HashSet<AppUserSettings>();
        }
    
        public short RowID { get; set; }
        public string RowName { get; set; }
        public byte[] ReportFile { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<int> sectionid { get; set; }
        public string reportstring { get; set; }
        public Nullable<int> Branch_id { get; set; }
        public Nullable<int> MainRowID { get; set; }
    
        public virtual ICollection<AppUserSettings> AppUserSettings { get; set; }
        public virtual ICollection<AppUserSettings> AppUserSettings1 { get; set; }
    }
}
