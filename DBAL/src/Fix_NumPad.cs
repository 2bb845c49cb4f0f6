/*
 * Byte-keyed lookup row with optional GUID; the constructor creates its GoodNumPad collection
 * empty so related items can be added at once.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_NumPad
    {
        public Fix_NumPad()
        {
            this.GoodNumPad = new HashSet<GoodNumPad>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<GoodNumPad> GoodNumPad { get; set; }
    }
}
