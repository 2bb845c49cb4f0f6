/*
 * Returns the highest Reversion among POS rows, or 0 when there are none or all are null.
 */
using System.Linq;

namespace DBAL
{
    public class PosRepository : GenericRepository<POS>, IPosRepository
    {
        MelreFenDBEntities _mydb;
        public PosRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public int GetMaxReversion()
        {
            return _mydb.POS.Max(x => x.Reversion) ?? 0;
        }
    }
}
