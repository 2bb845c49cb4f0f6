/*
 * Lookup entity with a byte key and a DefinedBySystem flag. The constructor creates empty sets for
 * the DocD rows, DocDSum rows and Fix_Acc2Type records that reference it.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class Fix_Acc1
    {
        public Fix_Acc1()
        {
            this.DocD = new HashSet<DocD>();
            this.DocDSum = new HashSet<DocDSum>();
            this.Fix_Acc2Type = new HashSet<Fix_Acc2Type>();
        }
        
        /// <summary>
        /// A byte key, so there can be at most 256 distinct values; DocD and DocDSum store it as a
        /// required byte.
        /// </summary>
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public bool DefinedBySystem { get; set; }
    
        public virtual ICollection<DocD> DocD { get; set; }
        public virtual ICollection<DocDSum> DocDSum { get; set; }
        public virtual ICollection<Fix_Acc2Type> Fix_Acc2Type { get; set; }
    }
}
