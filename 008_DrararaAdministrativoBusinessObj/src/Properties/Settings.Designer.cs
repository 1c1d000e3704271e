namespace Drarara.Administrativo.BusinessObject.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Empresa.asmx")]
        public string Drarara_Administrativo_BusinessObject_EmpresaServices_Empresa {
            get {
                return ((string)(this["Drarara_Administrativo_BusinessObject_EmpresaServices_Empresa"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Generico.asmx")]
        public string Drarara_Administrativo_BusinessObject_GenericoServices_Generico {
            get {
                return ((string)(this["Drarara_Administrativo_BusinessObject_GenericoServices_Generico"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Licenciamiento.asmx")]
        public string Drarara_Administrativo_BusinessObject_LicenciamientoServices_Licenciamiento {
            get {
                return ((string)(this["Drarara_Administrativo_BusinessObject_LicenciamientoServices_Licenciamiento"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Mapa.asmx")]
        public string Drarara_Administrativo_BusinessObject_MapaServices_Mapa {
            get {
                return ((string)(this["Drarara_Administrativo_BusinessObject_MapaServices_Mapa"]));
            }
        }
    }
}
