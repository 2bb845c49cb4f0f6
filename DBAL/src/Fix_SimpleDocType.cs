/*
 * Byte-keyed lookup row with optional GUID and a SimpleDoc collection started empty by the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_SimpleDocType
    {
        public Fix_SimpleDocType()
        {
            this.SimpleDoc = new HashSet<SimpleDoc>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<SimpleDoc> SimpleDoc { get; set; }
        /// <summary>
        /// Nullable byte, so a row may have no sort value, and any ordering on it must place nulls
        /// somewhere.
        /// </summary>
        public Nullable<byte> SortField { get; set; }
    }
}
