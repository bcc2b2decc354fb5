namespace KontrolaDic.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime licDo {
            get {
                return ((global::System.DateTime)(this["licDo"]));
            }
            set {
                this["licDo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool lc {
            get {
                return ((bool)(this["lc"]));
            }
            set {
                this["lc"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Jazyk {
            get {
                return ((string)(this["Jazyk"]));
            }
            set {
                this["Jazyk"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyURL {
            get {
                return ((string)(this["ProxyURL"]));
            }
            set {
                this["ProxyURL"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyPort {
            get {
                return ((string)(this["ProxyPort"]));
            }
            set {
                this["ProxyPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyUzivatel {
            get {
                return ((string)(this["ProxyUzivatel"]));
            }
            set {
                this["ProxyUzivatel"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyHeslo {
            get {
                return ((string)(this["ProxyHeslo"]));
            }
            set {
                this["ProxyHeslo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyDomena {
            get {
                return ((string)(this["ProxyDomena"]));
            }
            set {
                this["ProxyDomena"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MajitelDIC {
            get {
                return ((string)(this["MajitelDIC"]));
            }
            set {
                this["MajitelDIC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".")]
        public string SlozkaPotvrzeni {
            get {
                return ((string)(this["SlozkaPotvrzeni"]));
            }
            set {
                this["SlozkaPotvrzeni"] = value;
            }
        }
    }
}
