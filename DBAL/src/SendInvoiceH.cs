/*
 * Holds a header with a user ID, text date and time and a DateTime, owning a set of SendInvoiceD
 * lines that starts empty.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class SendInvoiceH
    {
        public SendInvoiceH()
        {
            this.SendInvoiceD = new HashSet<SendInvoiceD>();
        }
    
        public int RowID { get; set; }
        public int User_ID { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        /// <summary>
        /// FTime and FDate are strings, with no parsing here.
        /// </summary>
        public string FTime { get; set; }
    
        public virtual ICollection<SendInvoiceD> SendInvoiceD { get; set; }
    }
}
