/*
 * Lookup row with a byte RowID (0 to 255); the constructor creates its Person collection empty so
 * a new instance can take items without a null check.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_CreditLimitActionType
    {
        public Fix_CreditLimitActionType()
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
