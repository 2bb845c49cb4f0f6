/*
 * Byte-keyed lookup row with optional GUID whose Person collection the constructor creates empty,
 * so new instances accept Person items right away.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_PersonType
    {
        public Fix_PersonType()
        {
            this.Person = new HashSet<Person>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<Person> Person { get; set; }
    }
}
