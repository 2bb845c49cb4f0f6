/*
 * The program's own settings (per user, saved by FormSettingOffline): whether the offline sync
 * runs, the sync server's base address, and whether this PC starts as a sales till. The defaults
 * keep offline sync off and name only this machine.
 */
namespace Melrefen.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OffilneCheck
        {
            get
            {
                return ((bool)(this["OffilneCheck"]));
            }
            set
            {
                this["OffilneCheck"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/")]
        public string OfflineUrl
        {
            get
            {
                return ((string)(this["OfflineUrl"]));
            }
            set
            {
                this["OfflineUrl"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CofferLogin
        {
            get
            {
                return ((bool)(this["CofferLogin"]));
            }
            set
            {
                this["CofferLogin"] = value;
            }
        }
    }
}
