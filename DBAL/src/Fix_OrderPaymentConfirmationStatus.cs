/*
 * Byte-keyed lookup row with optional GUID, referenced by OrderH items held in a collection that
 * the constructor creates empty for each new instance.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_OrderPaymentConfirmationStatus
    {
        public Fix_OrderPaymentConfirmationStatus()
        {
            this.OrderH = new HashSet<OrderH>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<OrderH> OrderH { get; set; }
    }
}
