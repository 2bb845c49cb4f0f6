/*
 * Row with a long key that optionally refers to a GN_Menue through GN_Menue_ID, alongside the
 * matching navigation property.
 */
using System;

namespace DBAL
{
    public class GN_Desktop
    {
        public long RowID { get; set; }
        public Nullable<long> GN_Menue_ID { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual GN_Menue GN_Menue { get; set; }
    }
}
