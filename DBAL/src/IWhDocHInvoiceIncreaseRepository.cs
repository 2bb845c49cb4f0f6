/*
 * Declares fetching the invoice-increase rows attached to one warehouse document header.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface IWhDocHInvoiceIncreaseRepository
    {
        IEnumerable<WhDocHInvoiceIncrease> GetWhDocHInvoiceIncreasByWhDocHId(int whDocHId);
    }
}
