/*
 * Contract for a user's settings by user id and for a maximum reversion value.
 */
namespace DBAL
{
    public interface IAppUserSettings
    {
        AppUserSettings GetAppUserSettingsByUserID(int userId);
        int GetMaxReversion();
    }
}
