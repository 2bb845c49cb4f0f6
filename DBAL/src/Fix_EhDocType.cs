/*
 * Byte-keyed lookup row without a GUID field; its EhDocH collection starts empty from the
 * constructor.
 */
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_EhDocType
    {
        public Fix_EhDocType()
        {
            this.EhDocH = new HashSet<EhDocH>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    
        public virtual ICollection<EhDocH> EhDocH { get; set; }
    }
}
