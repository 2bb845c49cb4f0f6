namespace DBAL
{
    public interface IAppUserSettings
    {
        /// <summary>
        /// Returns settings for a single user, and GetMaxReversion returns an int maximum.
        /// </summary>
        AppUserSettings GetAppUserSettingsByUserID(short userId);
        int GetMaxReversion();
    }
}
