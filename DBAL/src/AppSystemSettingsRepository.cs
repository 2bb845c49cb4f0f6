/*
 * Finds the settings row of one system by System_ID through the shared context, or null when there
 * is none; the base repository stages inserts, updates and deletes.
 */
using System.Linq;

namespace DBAL
{
    public class AppSystemSettingsRepository : GenericRepository<AppSystemSettings>, IAppSystemSettingsRepository
    {
        MelreFenDBEntities _mydb;
        public AppSystemSettingsRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public AppSystemSettings GetAppSystemSettings(int systemId)
        {
            return _mydb.AppSystemSettings.FirstOrDefault(x => x.System_ID == systemId);
        }
    }
}
