/*
 * Entity class for menu rows that can refer to rows of their own type: it holds a collection of
 * GN_Menue, a single GN_Menue reference and a collection of GN_Desktop. Its other columns are
 * plain auto-properties.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GN_Menue
    {

        public GN_Menue()
        {
            // Both collections start empty rather than null, so callers can add items right after
            // construction without a null check.
            this.GN_Desktop = new HashSet<GN_Desktop>();
            this.GN_Menue1 = new HashSet<DBAL.GN_Menue>();
        }
    
        public long RowID { get; set; }
        public Nullable<long> GN_Menue_ID { get; set; }
        public string RowName { get; set; }
        public byte[] Img { get; set; }
        public Nullable<bool> IsLeaf { get; set; }
        public string LeafNodeFunctionType { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<GN_Desktop> GN_Desktop { get; set; }
        public virtual ICollection<GN_Menue> GN_Menue1 { get; set; }
        public virtual GN_Menue GN_Menue2 { get; set; }
    }

}
