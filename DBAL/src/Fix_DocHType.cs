/*
 * Lookup row with a byte key, name, description and optional GUID, owning a DocH collection that
 * the constructor initializes empty.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_DocHType
    {
        public Fix_DocHType()
        {
            this.DocH = new HashSet<DocH>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<DocH> DocH { get; set; }
    }
}
