/*
 * Flat row of a named payment with a decimal Price and a short Type code, with no behaviour.
 */
using System;

namespace Models
{
    public class CashPaymentModel
    {
        public int RowID { get; set; }
        public string PaymentType { get; set; }
        public string RowName { get; set; }
        public decimal Price { get; set; }
        public short Type { get; set; }
    }
}
