/*
 * Holds a named province with an active flag and audit stamps. It is the parent side of three
 * collections, counties, order delivery addresses and persons, which the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Province
    {
        /// <summary>
        /// Empty sets instead of null let callers add counties, addresses or persons to a new
        /// province right away.
        /// </summary>
        public Province()
        {
            this.County = new HashSet<County>();
            this.OrderDeliveryAddress = new HashSet<OrderDeliveryAddress>();
            this.Person = new HashSet<Person>();
        }

        /// <summary>
        /// The key is a long, unlike the int keys of several other entities here.
        /// </summary>
        public long RowID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// Audit fields: user IDs as short, dates and times as text, plus server DateTime stamps;
        /// nothing in this class sets them.
        /// </summary>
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

        public virtual ICollection<County> County { get; set; }
        public virtual ICollection<OrderDeliveryAddress> OrderDeliveryAddress { get; set; }
        public virtual ICollection<Person> Person { get; set; }
    }
}
