/*
 * Lookup row keyed by a short RowID rather than a byte, with a DeletedRecords collection that the
 * constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_PublishTables
    {
        public Fix_PublishTables()
        {
            this.DeletedRecords = new HashSet<DeletedRecords>();
        }
    
        public short RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        /// <summary>
        /// Nullable, so null is a third state beside true and false.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<DeletedRecords> DeletedRecords { get; set; }
    }
}
