/*
 * Byte-keyed lookup row above Fix_WhDocType2, each of which stores a Fix_WhDocType1_ID and a
 * navigation back here. It also links to WhDocHEdited and WhDocH, and the constructor starts all
 * three collections empty.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_WhDocType1
    {
        public Fix_WhDocType1()
        {
            this.Fix_WhDocType2 = new HashSet<Fix_WhDocType2>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<Fix_WhDocType2> Fix_WhDocType2 { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
    }
}
