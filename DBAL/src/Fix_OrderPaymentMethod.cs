/*
 * Byte-keyed lookup row with optional GUID and an OrderH collection started empty in the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_OrderPaymentMethod
    {
        public Fix_OrderPaymentMethod()
        {
            this.OrderH = new HashSet<OrderH>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        /// <summary>
        /// Nullable, so a row can be active, inactive or unset, and callers choose how null counts.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<OrderH> OrderH { get; set; }
    }
}
