namespace Drarara.BusinessObject.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("ActivoFijo.asmx")]
        public string BusinessObject_ActivoFijoServices_ActivoFijo {
            get {
                return ((string)(this["BusinessObject_ActivoFijoServices_ActivoFijo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ArchivarEjercicio.asmx")]
        public string BusinessObject_ArchivarEjercicioServices_ArchivarEjercicio {
            get {
                return ((string)(this["BusinessObject_ArchivarEjercicioServices_ArchivarEjercicio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Atributo.asmx")]
        public string BusinessObject_AtributoServices_Atributo {
            get {
                return ((string)(this["BusinessObject_AtributoServices_Atributo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("AxI.asmx")]
        public string BusinessObject_AxIServices_AxI {
            get {
                return ((string)(this["BusinessObject_AxIServices_AxI"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CentroCosto.asmx")]
        public string BusinessObject_CentroCostoServices_CentroCosto {
            get {
                return ((string)(this["BusinessObject_CentroCostoServices_CentroCosto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Clasificacion.asmx")]
        public string BusinessObject_ClasificacionServices_Clasificacion {
            get {
                return ((string)(this["BusinessObject_ClasificacionServices_Clasificacion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ComprobanteDiario.asmx")]
        public string BusinessObject_ComprobanteDiarioServices_ComprobanteDiario {
            get {
                return ((string)(this["BusinessObject_ComprobanteDiarioServices_ComprobanteDiario"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ComprobanteModelo.asmx")]
        public string BusinessObject_ComprobanteModeloServices_ComprobanteModelo {
            get {
                return ((string)(this["BusinessObject_ComprobanteModeloServices_ComprobanteModelo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ComprobantePresupuesto.asmx")]
        public string BusinessObject_ComprobantePresupuestoServices_ComprobantePresupuesto {
            get {
                return ((string)(this["BusinessObject_ComprobantePresupuestoServices_ComprobantePresupuesto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Consecutivo.asmx")]
        public string BusinessObject_ConsecutivoServices_Consecutivo {
            get {
                return ((string)(this["BusinessObject_ConsecutivoServices_Consecutivo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Contabilizacion.asmx")]
        public string BusinessObject_ContabilizacionServices_Contabilizacion {
            get {
                return ((string)(this["BusinessObject_ContabilizacionServices_Contabilizacion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CuentaContable.asmx")]
        public string BusinessObject_CuentaContableServices_CuentaContable {
            get {
                return ((string)(this["BusinessObject_CuentaContableServices_CuentaContable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CuentaGasto.asmx")]
        public string BusinessObject_CuentaGastoServices_CuentaGasto {
            get {
                return ((string)(this["BusinessObject_CuentaGastoServices_CuentaGasto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Empresa.asmx")]
        public string BusinessObject_EmpresaServices_Empresa {
            get {
                return ((string)(this["BusinessObject_EmpresaServices_Empresa"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Etiqueta.asmx")]
        public string BusinessObject_EtiquetaServices_Etiqueta {
            get {
                return ((string)(this["BusinessObject_EtiquetaServices_Etiqueta"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ExtraerDatos.asmx")]
        public string BusinessObject_ExtraerDatosServices_ExtraerDatos {
            get {
                return ((string)(this["BusinessObject_ExtraerDatosServices_ExtraerDatos"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Generico.asmx")]
        public string BusinessObject_GenericoServices_Generico {
            get {
                return ((string)(this["BusinessObject_GenericoServices_Generico"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("IPC.asmx")]
        public string BusinessObject_IPCServices_IPC {
            get {
                return ((string)(this["BusinessObject_IPCServices_IPC"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Licenciamiento.asmx")]
        public string BusinessObject_LicenciamientoServices_Licenciamiento {
            get {
                return ((string)(this["BusinessObject_LicenciamientoServices_Licenciamiento"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Mapa.asmx")]
        public string BusinessObject_MapaServices_Mapa {
            get {
                return ((string)(this["BusinessObject_MapaServices_Mapa"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("MapeoCuenta.asmx")]
        public string BusinessObject_MapeoCuentaServices_MapeoCuenta {
            get {
                return ((string)(this["BusinessObject_MapeoCuentaServices_MapeoCuenta"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("NotaRevelatoria.asmx")]
        public string BusinessObject_NotaRevelatoriaServices_NotaRevelatoria {
            get {
                return ((string)(this["BusinessObject_NotaRevelatoriaServices_NotaRevelatoria"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("PFiscalDPJ26.asmx")]
        public string BusinessObject_PFiscalDPJ26Services_PFiscalDPJ26 {
            get {
                return ((string)(this["BusinessObject_PFiscalDPJ26Services_PFiscalDPJ26"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("PFiscalEPJ28.asmx")]
        public string BusinessObject_PFiscalEPJ28Services_PFiscalEPJ28 {
            get {
                return ((string)(this["BusinessObject_PFiscalEPJ28Services_PFiscalEPJ28"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("PFiscalRAR23.asmx")]
        public string BusinessObject_PFiscalRAR23Services_PFiscalRAR23 {
            get {
                return ((string)(this["BusinessObject_PFiscalRAR23Services_PFiscalRAR23"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ParametrosEmpresa.asmx")]
        public string BusinessObject_ParametrosEmpresaServices_ParametrosEmpresa {
            get {
                return ((string)(this["BusinessObject_ParametrosEmpresaServices_ParametrosEmpresa"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ProcesarComprobante.asmx")]
        public string BusinessObject_ProcesarComprobanteServices_ProcesarComprobante {
            get {
                return ((string)(this["BusinessObject_ProcesarComprobanteServices_ProcesarComprobante"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ProcesarEjercicio.asmx")]
        public string BusinessObject_ProcesarEjercicioServices_ProcesarEjercicio {
            get {
                return ((string)(this["BusinessObject_ProcesarEjercicioServices_ProcesarEjercicio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TarifaISLR.asmx")]
        public string BusinessObject_TarifaIslrServices_TarifaISLR {
            get {
                return ((string)(this["BusinessObject_TarifaIslrServices_TarifaISLR"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Tasa.asmx")]
        public string BusinessObject_TasaServices_Tasa {
            get {
                return ((string)(this["BusinessObject_TasaServices_Tasa"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TipoDocumento.asmx")]
        public string BusinessObject_TipoDocumentoServices_TipoDocumento {
            get {
                return ((string)(this["BusinessObject_TipoDocumentoServices_TipoDocumento"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Usuario.asmx")]
        public string BusinessObject_UsuarioServices_Usuario {
            get {
                return ((string)(this["BusinessObject_UsuarioServices_Usuario"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ServiceLPlus.asmx")]
        public string Drarara_BusinessObject_ServiceLPlus_ServiceLPlus {
            get {
                return ((string)(this["Drarara_BusinessObject_ServiceLPlus_ServiceLPlus"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://licencias.example:8020/WebSetupLplus/ServiceLPlus.asmx")]
        public string Drarara_BusinessObject_WSLplus_ServiceLPlus {
            get {
                return ((string)(this["Drarara_BusinessObject_WSLplus_ServiceLPlus"]));
            }
        }
    }
}
