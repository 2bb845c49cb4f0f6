/*
 * A small lookup with a byte key, so RowID ranges from 0 to 255. The constructor gives it an empty
 * Person set.
 */
namespace DBAL
{
    using System.Collections.Generic;
    
    public partial class PersonKind
    {
        public PersonKind()
        {
            this.Person = new HashSet<Person>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
    
        public virtual ICollection<Person> Person { get; set; }
    }
}
