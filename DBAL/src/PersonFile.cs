/*
 * Keeps a byte array Files with a RowName, an Mdate and an overridable Person reference.
 */
using System;

namespace DBAL
{
    public class PersonFile
    {
        public long RowID { get; set; }
        public string RowName { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public byte[] Files { get; set; }
        public Nullable<int> PersonID { get; set; }
    
        public virtual Person Person { get; set; }
    }
}
