/*
 * Lookup row with byte key, name and description but no GUID field, linked to WhDocHEdited and
 * WhDocH collections that the constructor starts empty.
 */
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_DeliveryType
    {
        public Fix_DeliveryType()
        {
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
    }
}
