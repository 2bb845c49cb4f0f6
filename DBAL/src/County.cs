/*
 * A county under a Province that lists its City and Person rows. It has an active flag, audit
 * users, insert and update times both as strings and as server DateTime values, and a Guid.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class County
    {
        /// <summary>
        /// Starts City and Person empty, so children can be added to a new county.
        /// </summary>
        public County()
        {
            this.City = new HashSet<City>();
            this.Person = new HashSet<Person>();
        }
    
        public long RowID { get; set; }
        /// <summary>
        /// Province_ID is nullable, so a county may be stored with no province.
        /// </summary>
        public Nullable<long> Province_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<City> City { get; set; }
        public virtual Province Province { get; set; }
        public virtual ICollection<Person> Person { get; set; }
    }
}
