/*
 * Contract for loading the system settings record of a given system id.
 */
namespace DBAL
{
    public interface IAppSystemSettingsRepository
    {
        AppSystemSettings GetAppSystemSettings(int systemId);
    }
}
