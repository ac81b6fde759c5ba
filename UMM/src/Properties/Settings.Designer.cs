namespace UMM.Properties
{
    /// <summary>
    /// Per-user settings: the main window's last bounds (0 means not saved yet).
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("0")]
        public int LocationX
        {
            get { return ((int)(this["LocationX"])); }
            set { this["LocationX"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("0")]
        public int LocationY
        {
            get { return ((int)(this["LocationY"])); }
            set { this["LocationY"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("0")]
        public int WindowWidth
        {
            get { return ((int)(this["WindowWidth"])); }
            set { this["WindowWidth"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("0")]
        public int WindowHeight
        {
            get { return ((int)(this["WindowHeight"])); }
            set { this["WindowHeight"] = value; }
        }
    }
}
