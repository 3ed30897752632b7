namespace WpfAppTest.Properties
{
    // The user and application settings of the program, as Visual Studio's settings designer writes them.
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
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DefaultStyle
        {
            get
            {
                return ((int)(this["DefaultStyle"]));
            }
            set
            {
                this["DefaultStyle"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SkipStartUp
        {
            get
            {
                return ((bool)(this["SkipStartUp"]));
            }
            set
            {
                this["SkipStartUp"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultShipName
        {
            get
            {
                return ((string)(this["DefaultShipName"]));
            }
            set
            {
                this["DefaultShipName"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultShipCallSign
        {
            get
            {
                return ((string)(this["DefaultShipCallSign"]));
            }
            set
            {
                this["DefaultShipCallSign"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultShipMMSINumber
        {
            get
            {
                return ((string)(this["DefaultShipMMSINumber"]));
            }
            set
            {
                this["DefaultShipMMSINumber"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultShipIMONumber
        {
            get
            {
                return ((string)(this["DefaultShipIMONumber"]));
            }
            set
            {
                this["DefaultShipIMONumber"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultShipType
        {
            get
            {
                return ((string)(this["DefaultShipType"]));
            }
            set
            {
                this["DefaultShipType"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultShipsLength
        {
            get
            {
                return ((string)(this["DefaultShipsLength"]));
            }
            set
            {
                this["DefaultShipsLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultShipsBreadth
        {
            get
            {
                return ((string)(this["DefaultShipsBreadth"]));
            }
            set
            {
                this["DefaultShipsBreadth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultShipsServiceSpeed
        {
            get
            {
                return ((string)(this["DefaultShipsServiceSpeed"]));
            }
            set
            {
                this["DefaultShipsServiceSpeed"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UKC_DBConnectionString
        {
            get
            {
                return ((string)(this["UKC_DBConnectionString"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OLD_UKC_DBConnectionString
        {
            get
            {
                return ((string)(this["OLD_UKC_DBConnectionString"]));
            }
        }
    }
}
