/*
 * Hands out the next document number for coffer settlement headers.
 */
using System.Linq;

namespace DBAL
{
    public class CofferSettlementHRepository : GenericRepository<CofferSettlementH>, ICofferSettlementHRepository
    {
        MelreFenDBEntities _mydb;
        public CofferSettlementHRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;

        }

        /// <summary>
        /// Returns one above the largest DocNo, so existing numbers 3 and 7 give 8. An empty table,
        /// or a maximum that is null, gives 1.
        /// </summary>
        public long GenerateDocNo()
        {
            long result = 0;
            if (_mydb.CofferSettlementH.Any())
                result = _mydb.CofferSettlementH.Max(x => x.DocNo) + 1 ?? 1;
            else
            {
                result = 1;
            }
            return result;
        }
    }
}
