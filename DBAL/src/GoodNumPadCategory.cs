/*
 * Named group of GoodNumPad rows with an IsActive flag. It owns the collection side of
 * GoodNumPad's category reference.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodNumPadCategory
    {

        public GoodNumPadCategory()
        {
            // The set starts empty instead of null, so members can be added directly after
            // construction.
            this.GoodNumPad = new HashSet<GoodNumPad>();
        }
    
        public int RowID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<GoodNumPad> GoodNumPad { get; set; }
    }

}
