/*
 * A person grouping with audit fields. Its Person collection holds the people that point at it.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class PersonCategory
    {
        public PersonCategory()
        {
            // Starts empty so people can be added through Add right away.
            this.Person = new HashSet<Person>();
        }
    
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// IsActive is bool, so a new category reads inactive until it is set.
        /// </summary>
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
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<Person> Person { get; set; }
    }
}
