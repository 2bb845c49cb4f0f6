/*
 * Lists the invoice decrease rows that belong to one warehouse document.
 */
using Models;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class WhDocHInvoiceDecreaseRepository : GenericRepository<WhDocHInvoiceDecrease>, IWhDocHInvoiceDecreaseRepository
    {
        MelreFenDBEntities _mydb;
        public WhDocHInvoiceDecreaseRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;

        }
        /// <summary>
        /// The query is deferred: it runs against the context only when enumerated, and yields
        /// nothing when the document has no rows.
        /// </summary>
        public IEnumerable<WhDocHInvoiceDecrease> GetWhDocHInvoiceDecreaseByWhDocHId(int whDocHId) {
            return _mydb.WhDocHInvoiceDecrease.Where(x => x.WhDocH_ID == whDocHId);
        }
    }
}
