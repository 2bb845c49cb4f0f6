using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class AppSettingsRepository : GenericRepository<AppSettings>, IAppSettingsRepository
    {
        MelreFenDBEntities _mydb;
        public AppSettingsRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        /// <summary>
        /// The application settings are the one row of AppSettings.
        /// </summary>
        public AppSettings GetAppSettings()
        {
            return _mydb.AppSettings.FirstOrDefault();
        }

        public IEnumerable<Fix_MonetaryUnits> GetAllMonetaryUnits()
        {
            return _mydb.Fix_MonetaryUnits.ToList();
        }

        /// <summary>
        /// The unit that the settings name in MonetaryUnitID, or null when none is set.
        /// </summary>
        public Fix_MonetaryUnits GetDefaultMonetaryUnit()
        {
            var unitId = GetAppSettings()?.MonetaryUnitID;
            return _mydb.Fix_MonetaryUnits.FirstOrDefault(x => x.RowID == unitId);
        }
    }
}
