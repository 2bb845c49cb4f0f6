/*
 * Fetches a user's quick-access row by UserInfoID, or null when none exists; the base repository
 * handles changes.
 */
using System.Linq;

namespace DBAL
{
    public class QuickAccessRepository : GenericRepository<QuickAccess>, IQuickAccessRepository
    {
        MelreFenDBEntities _mydb;
        public QuickAccessRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public QuickAccess GetQuickAccessByUserID(short userId)
        {
            return _mydb.QuickAccess.FirstOrDefault(x => x.UserInfoID == userId);
        }
    }
}
