/*
 * A company type with a byte id and a name that lists its Person rows. CompanyType1 and
 * CompanyType2 are two navigation properties that lead back to this same type.
 */
namespace DBAL
{
    using System.Collections.Generic;
    
    public partial class CompanyType
    {
        public CompanyType()
        {
            this.Person = new HashSet<Person>();
        }

        public byte RowID { get; set; }
        public string RowName { get; set; }
        
        public virtual CompanyType CompanyType1 { get; set; }
        public virtual CompanyType CompanyType2 { get; set; }
        public virtual ICollection<Person> Person { get; set; }
    }
}
