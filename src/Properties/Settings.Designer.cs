namespace jalbeRix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.mymobileapi.com/api5/http5.aspx")]
        public string SMSCreditsURL {
            get {
                return ((string)(this["SMSCreditsURL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.galvolio.example/")]
        public string UpdateURL {
            get {
                return ((string)(this["UpdateURL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AdminPassword {
            get {
                return ((string)(this["AdminPassword"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Level1Password {
            get {
                return ((string)(this["Level1Password"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Level2Password {
            get {
                return ((string)(this["Level2Password"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Level3Password {
            get {
                return ((string)(this["Level3Password"]));
            }
        }
    }
}
