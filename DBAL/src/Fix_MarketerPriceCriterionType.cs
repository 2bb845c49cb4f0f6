/*
 * Byte-keyed lookup row referenced from Person and WhDocHMarketerPercent collections, both started
 * empty by the constructor; its members match Fix_MarketerPercentType one for one, though the two
 * are distinct types.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_MarketerPriceCriterionType
    {
        public Fix_MarketerPriceCriterionType()
        {
            this.Person = new HashSet<Person>();
            this.WhDocHMarketerPercent = new HashSet<WhDocHMarketerPercent>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<Person> Person { get; set; }
        public virtual ICollection<WhDocHMarketerPercent> WhDocHMarketerPercent { get; set; }
    }
}
