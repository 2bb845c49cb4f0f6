/*
 * Byte-keyed lookup row referenced by six collections, the Increase and Decrease types for
 * OrderHInvoice, ProformaHInvoice and WhDocHInvoice. The constructor creates all six empty, so
 * none is null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_PercentOrPrice
    {
        public Fix_PercentOrPrice()
        {
            // Each property gets its own HashSet, so adding to one leaves the others untouched;
            // assigning a new set through a setter replaces the empty one made here.
            this.OrderHInvoiceDecrease = new HashSet<OrderHInvoiceDecrease>();
            this.OrderHInvoiceIncrease = new HashSet<OrderHInvoiceIncrease>();
            this.ProformaHInvoiceDecrease = new HashSet<ProformaHInvoiceDecrease>();
            this.ProformaHInvoiceIncrease = new HashSet<ProformaHInvoiceIncrease>();
            this.WhDocHInvoiceDecrease = new HashSet<WhDocHInvoiceDecrease>();
            this.WhDocHInvoiceIncrease = new HashSet<WhDocHInvoiceIncrease>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<OrderHInvoiceDecrease> OrderHInvoiceDecrease { get; set; }
        public virtual ICollection<OrderHInvoiceIncrease> OrderHInvoiceIncrease { get; set; }
        public virtual ICollection<ProformaHInvoiceDecrease> ProformaHInvoiceDecrease { get; set; }
        public virtual ICollection<ProformaHInvoiceIncrease> ProformaHInvoiceIncrease { get; set; }
        public virtual ICollection<WhDocHInvoiceDecrease> WhDocHInvoiceDecrease { get; set; }
        public virtual ICollection<WhDocHInvoiceIncrease> WhDocHInvoiceIncrease { get; set; }
    }
}
