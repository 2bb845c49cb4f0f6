/*
 * Holds one invoice-increase entry with the same shape as the decrease entry: an optional branch
 * and three collections of link rows for orders, proformas and warehouse documents. It is plain
 * data.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class InvoiceIncrease
    {
        /// <summary>
        /// The three link collections begin empty rather than null, so enumerating or adding to
        /// them on a fresh object needs no check.
        /// </summary>
        public InvoiceIncrease()
        {
            this.OrderHInvoiceIncrease = new HashSet<OrderHInvoiceIncrease>();
            this.ProformaHInvoiceIncrease = new HashSet<ProformaHInvoiceIncrease>();
            this.WhDocHInvoiceIncrease = new HashSet<WhDocHInvoiceIncrease>();
        }
    
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        /// <summary>
        /// A nullable byte rather than a bool, so it can hold values beyond 0 and 1, or no value at
        /// all.
        /// </summary>
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<OrderHInvoiceIncrease> OrderHInvoiceIncrease { get; set; }
        public virtual ICollection<ProformaHInvoiceIncrease> ProformaHInvoiceIncrease { get; set; }
        public virtual ICollection<WhDocHInvoiceIncrease> WhDocHInvoiceIncrease { get; set; }
    }
}
