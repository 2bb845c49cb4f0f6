/*
 * Holds a menu entry with a name, URL, sort position, active flag and audit stamps, arranged as a
 * tree through a nullable reference to its parent entry and a collection of its child entries.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class RS_SiteMenu
    {
        public RS_SiteMenu()
        {
            // The child set starts empty so entries can be added under a new item without null
            // checks.
            this.RS_SiteMenu1 = new HashSet<RS_SiteMenu>();
        }
    
        public long RowID { get; set; }
        /// <summary>
        /// Nullable parent key; a null value means the entry has no parent, which is how top-level
        /// items are held.
        /// </summary>
        public Nullable<long> RS_SiteMenu_ID { get; set; }
        public string RowName { get; set; }
        public string URL { get; set; }
        public Nullable<short> SortIndex { get; set; }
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
    
        /// <summary>
        /// Both ends of the self-reference have numbered names: RS_SiteMenu1 is the child
        /// collection and RS_SiteMenu2 the single parent.
        /// </summary>
        public virtual ICollection<RS_SiteMenu> RS_SiteMenu1 { get; set; }
        public virtual RS_SiteMenu RS_SiteMenu2 { get; set; }
    }
}
