/*
 * Entity row that joins a GoodNumPadCategory, a Fix_NumPad entry and a Good, each by a
 * non-nullable id, plus an optional description and Guid.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodNumPad
    {
        public int RowID { get; set; }
        public int GoodNumPadCategory_ID { get; set; }
        public byte Fix_NumPad_ID { get; set; }
        public int Good_ID { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual Fix_NumPad Fix_NumPad { get; set; }
        public virtual Good Good { get; set; }
        public virtual GoodNumPadCategory GoodNumPadCategory { get; set; }
    }

}
