/*
 * Byte-keyed lookup row with optional GUID, linked to a Good collection that the constructor
 * creates empty so it is not null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_GoodType
    {
        public Fix_GoodType()
        {
            this.Good = new HashSet<Good>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<Good> Good { get; set; }
    }
}
