/*
 * City holds one city row under an optional County, through the nullable long County_ID and the
 * County property. It also stores a name, an active flag, a description, and insert and update
 * audit fields.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class City
    {
        public long RowID { get; set; }

        public long? County_ID { get; set; }

        public string RowName { get; set; }

        public bool IsActive { get; set; }

        public string RowDesc { get; set; }

        public short? InsertedBy { get; set; }

        public short? UpdatedBy { get; set; }

        public string FDateInsert { get; set; }

        public string FDateUpdate { get; set; }

        public string FTimeInsert { get; set; }

        public string FTimeUpdate { get; set; }

        public DateTime? InsertServerDateTime { get; set; }

        public DateTime? UpdateServerDateTime { get; set; }

        public short? RowUpdateVersion { get; set; }

        public Guid? UniqueIdentifierValue { get; set; }

        public virtual County County { get; set; }

        /// <summary>
        /// Branch also carries a Person collection, so a person can appear under both a city and a
        /// branch, and nothing here keeps the two in step.
        /// </summary>
        public virtual ICollection<Person> Person { get; set; } = new HashSet<Person>();
    }
}
