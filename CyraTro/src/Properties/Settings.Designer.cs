namespace CyraTro.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.4.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.service.example/WASCommonSCS/DRAVIVOCommonSCSService.svc")]
        public string CyraTro_DRAVIVOCommonSCS_DRAVIVOCommonSCSService {
            get {
                return ((string)(this["CyraTro_DRAVIVOCommonSCS_DRAVIVOCommonSCSService"]));
            }
            set {
                this["CyraTro_DRAVIVOCommonSCS_DRAVIVOCommonSCSService"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.service.example/WASCommon/DRAVIVOCommonService.asmx")]
        public string CyraTro_DRAVIVOCommon_DRAVIVOCommonService {
            get {
                return ((string)(this["CyraTro_DRAVIVOCommon_DRAVIVOCommonService"]));
            }
            set {
                this["CyraTro_DRAVIVOCommon_DRAVIVOCommonService"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CyraTro_DRAVIVOProfileSCS_DRAVIVOProfileSCSService {
            get {
                return ((string)(this["CyraTro_DRAVIVOProfileSCS_DRAVIVOProfileSCSService"]));
            }
            set {
                this["CyraTro_DRAVIVOProfileSCS_DRAVIVOProfileSCSService"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.service.example/WASOutApis/DRAVIVOOutApisService.asmx")]
        public string CyraTro_DRAVIVOOutApis_DRAVIVOOutApisService {
            get {
                return ((string)(this["CyraTro_DRAVIVOOutApis_DRAVIVOOutApisService"]));
            }
            set {
                this["CyraTro_DRAVIVOOutApis_DRAVIVOOutApisService"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CyraTro_DRAVIVOSimple_CargoReceiver {
            get {
                return ((string)(this["CyraTro_DRAVIVOSimple_CargoReceiver"]));
            }
            set {
                this["CyraTro_DRAVIVOSimple_CargoReceiver"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("StubData.xml")]
        public string StubDataFile {
            get {
                return ((string)(this["StubDataFile"]));
            }
        }
    }
}
