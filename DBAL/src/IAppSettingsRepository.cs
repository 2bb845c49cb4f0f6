/*
 * Contract for reading application settings, all monetary units and the default one.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface IAppSettingsRepository
    {
        AppSettings GetAppSettings();
        IEnumerable<Fix_MonetaryUnits> GetAllMonetaryUnits();
        Fix_MonetaryUnits GetDefaultMonetaryUnit();
    }
}
