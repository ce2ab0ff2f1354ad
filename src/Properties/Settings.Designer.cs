namespace MEN220Voicing_Tool.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string CommPort
        {
            get { return ((string)(this["CommPort"])); }
            set { this["CommPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Voicing1Filename
        {
            get { return ((string)(this["Voicing1Filename"])); }
            set { this["Voicing1Filename"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Voicing2Filename
        {
            get { return ((string)(this["Voicing2Filename"])); }
            set { this["Voicing2Filename"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Voicing3Filename
        {
            get { return ((string)(this["Voicing3Filename"])); }
            set { this["Voicing3Filename"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Voicing4Filename
        {
            get { return ((string)(this["Voicing4Filename"])); }
            set { this["Voicing4Filename"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Voicing5Filename
        {
            get { return ((string)(this["Voicing5Filename"])); }
            set { this["Voicing5Filename"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Voicing6Filename
        {
            get { return ((string)(this["Voicing6Filename"])); }
            set { this["Voicing6Filename"] = value; }
        }
    }
}
