/*
 * Byte-keyed lookup row with optional GUID whose WhDocHTemp collection the constructor creates
 * empty, so a new instance never exposes a null collection.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_WhDocHTempType
    {
        public Fix_WhDocHTempType()
        {
            this.WhDocHTemp = new HashSet<WhDocHTemp>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<WhDocHTemp> WhDocHTemp { get; set; }
    }
}
