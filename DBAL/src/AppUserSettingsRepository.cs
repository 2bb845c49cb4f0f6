/*
 * Reads one user's settings row by UserInfo_ID, or null, and returns the highest Reversion over
 * all users' rows. That Reversion is 0 when the table is empty or every Reversion is null.
 */
using System.Linq;

namespace DBAL
{
    public class AppUserSettingsRepository : GenericRepository<AppUserSettings>, IAppUserSettings
    {
        MelreFenDBEntities _mydb;
        public AppUserSettingsRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public AppUserSettings GetAppUserSettingsByUserID(int userId)
        {
            return _mydb.AppUserSettings.FirstOrDefault(x => x.UserInfo_ID == userId);
        }

        public int GetMaxReversion()
        {
            return _mydb.AppUserSettings.Max(x => x.Reversion) ?? 0;
        }
    }
}
