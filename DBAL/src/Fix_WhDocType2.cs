/*
 * Byte-keyed lookup row that belongs to one Fix_WhDocType1 through Fix_WhDocType1_ID and is linked
 * from DeletedInvoicesH, ProformaH, WhDocHEdited and WhDocH collections, all created empty by the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_WhDocType2
    {
        public Fix_WhDocType2()
        {
            this.DeletedInvoicesH = new HashSet<DeletedInvoicesH>();
            this.ProformaH = new HashSet<ProformaH>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
        }
    
        public byte RowID { get; set; }
        /// <summary>
        /// Non-nullable byte, so every row holds some parent key (0 if never set); it pairs with
        /// the Fix_WhDocType1 navigation below.
        /// </summary>
        public byte Fix_WhDocType1_ID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// Nullable byte, so a row may have no sort value.
        /// </summary>
        public Nullable<byte> SortField { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<DeletedInvoicesH> DeletedInvoicesH { get; set; }
        public virtual Fix_WhDocType1 Fix_WhDocType1 { get; set; }
        public virtual ICollection<ProformaH> ProformaH { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
    }
}
