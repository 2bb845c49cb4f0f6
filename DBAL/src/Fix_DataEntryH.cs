/*
 * Header for a group of Fix_DataEntryD rows, keyed by a long RowID; the constructor creates the
 * child collection empty so a new header can take rows directly.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_DataEntryH
    {
        public Fix_DataEntryH()
        {
            this.Fix_DataEntryD = new HashSet<Fix_DataEntryD>();
        }
    
        public long RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<Fix_DataEntryD> Fix_DataEntryD { get; set; }
    }
}
