/*
 * Owns a collection of PersonInProject rows beside name, description, Reversion and IsActive
 * columns.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class CostCenter
    {
        public CostCenter()
        {
            // The collection starts as an empty HashSet, so callers can add to it right away
            // without a null check.
            this.PersonInProject = new HashSet<PersonInProject>();
        }
    
        public long RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<long> Reversion { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<PersonInProject> PersonInProject { get; set; }
    }
}
