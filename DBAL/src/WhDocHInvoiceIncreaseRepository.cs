/*
 * Lists the invoice increase rows that belong to one warehouse document.
 */
using Models;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class WhDocHInvoiceIncreaseRepository : GenericRepository<WhDocHInvoiceIncrease>, IWhDocHInvoiceIncreaseRepository
    {
        MelreFenDBEntities _mydb;
        public WhDocHInvoiceIncreaseRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;

        }
        /// <summary>
        /// The query is deferred: it runs against the context only when enumerated, and yields
        /// nothing when the document has no rows.
        /// </summary>
        public IEnumerable<WhDocHInvoiceIncrease> GetWhDocHInvoiceIncreasByWhDocHId(int whDocHId) {
            return _mydb.WhDocHInvoiceIncrease.Where(x => x.WhDocH_ID == whDocHId);
        }
    }
}
