/*
 * Holds one invoice-decrease entry, optionally tied to a branch. It exposes three collections of
 * link rows for orders, proformas and warehouse documents that point back to it. The class carries
 * data only, with no rules of its own.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class InvoiceDecrease
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so callers can Add without a null check.
        /// Adding an element the set already holds as equal is ignored.
        /// </summary>
        public InvoiceDecrease()
        {
            this.OrderHInvoiceDecrease = new HashSet<OrderHInvoiceDecrease>();
            this.ProformaHInvoiceDecrease = new HashSet<ProformaHInvoiceDecrease>();
            this.WhDocHInvoiceDecrease = new HashSet<WhDocHInvoiceDecrease>();
        }
    
        public int RowID { get; set; }
        /// <summary>
        /// Nullable, so an entry can exist with no branch; in that case Branch is expected to be
        /// null as well.
        /// </summary>
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<OrderHInvoiceDecrease> OrderHInvoiceDecrease { get; set; }
        public virtual ICollection<ProformaHInvoiceDecrease> ProformaHInvoiceDecrease { get; set; }
        public virtual ICollection<WhDocHInvoiceDecrease> WhDocHInvoiceDecrease { get; set; }
    }
}
