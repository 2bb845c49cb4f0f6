/*
 * Declares fetching the invoice-decrease rows attached to one warehouse document header.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface IWhDocHInvoiceDecreaseRepository
    {
        IEnumerable<WhDocHInvoiceDecrease> GetWhDocHInvoiceDecreaseByWhDocHId(int whDocHId);
    }
}
