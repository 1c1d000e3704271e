namespace Drarara.Nomina.BusinessObject.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("Agrupacion.asmx")]
        public string Drarara_Nomina_BusinessObject_AgrupacionServices_Agrupacion {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_AgrupacionServices_Agrupacion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("AjusteDeValorXCampo.asmx")]
        public string Drarara_Nomina_BusinessObject_AjusteValorXCampoServices_AjusteDeValorXCampo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_AjusteValorXCampoServices_AjusteDeValorXCampo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("AsignacionConcepto.asmx")]
        public string Drarara_Nomina_BusinessObject_AsignacionConceptoServices_AsignacionConcepto {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_AsignacionConceptoServices_AsignacionConcepto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("BeneficioSocial.asmx")]
        public string Drarara_Nomina_BusinessObject_BeneficioSocialServices_BeneficioSocial {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_BeneficioSocialServices_BeneficioSocial"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CalendarioFijo.asmx")]
        public string Drarara_Nomina_BusinessObject_CalendarioFijoServices_CalendarioFijo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CalendarioFijoServices_CalendarioFijo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CalendarioRotativo.asmx")]
        public string Drarara_Nomina_BusinessObject_CalendarioRotativoServices_CalendarioRotativo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CalendarioRotativoServices_CalendarioRotativo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Calendario.asmx")]
        public string Drarara_Nomina_BusinessObject_CalendarioServices_Calendario {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CalendarioServices_Calendario"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CalendarioTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_CalendarioTrabajadorServices_CalendarioTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CalendarioTrabajadorServices_CalendarioTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CampoAdicional.asmx")]
        public string Drarara_Nomina_BusinessObject_CampoAdicionalServices_CampoAdicional {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CampoAdicionalServices_CampoAdicional"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CampoTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_CampoTrabajadorServices_CampoTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CampoTrabajadorServices_CampoTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CampoValores.asmx")]
        public string Drarara_Nomina_BusinessObject_CampoValoresServices_CampoValores {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CampoValoresServices_CampoValores"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Candidato.asmx")]
        public string Drarara_Nomina_BusinessObject_CandidatoServices_Candidato {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CandidatoServices_Candidato"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Cargo.asmx")]
        public string Drarara_Nomina_BusinessObject_CargoServices_Cargo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CargoServices_Cargo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CerrarNomina.asmx")]
        public string Drarara_Nomina_BusinessObject_CerrarNominaServices_CerrarNomina {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CerrarNominaServices_CerrarNomina"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ComprobanteDiario.asmx")]
        public string Drarara_Nomina_BusinessObject_ComprobanteDiarioServices_ComprobanteDiario {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ComprobanteDiarioServices_ComprobanteDiario"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Concepto.asmx")]
        public string Drarara_Nomina_BusinessObject_ConceptoServices_Concepto {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ConceptoServices_Concepto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ConfigurarCampo.asmx")]
        public string Drarara_Nomina_BusinessObject_ConfigurarCampoServices_ConfigurarCampo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ConfigurarCampoServices_ConfigurarCampo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Consecutivo.asmx")]
        public string Drarara_Nomina_BusinessObject_ConsecutivoServices_Consecutivo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ConsecutivoServices_Consecutivo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Constante.asmx")]
        public string Drarara_Nomina_BusinessObject_ConstanteServices_Constante {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ConstanteServices_Constante"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Contabilizacion.asmx")]
        public string Drarara_Nomina_BusinessObject_ContabilizacionServices_Contabilizacion {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ContabilizacionServices_Contabilizacion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Contrato.asmx")]
        public string Drarara_Nomina_BusinessObject_ContratoServices_Contrato {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ContratoServices_Contrato"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlPoliza.asmx")]
        public string Drarara_Nomina_BusinessObject_ControlPolizaServices_ControlPoliza {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ControlPolizaServices_ControlPoliza"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CuentaContable.asmx")]
        public string Drarara_Nomina_BusinessObject_CuentaContableContServices_CuentaContable {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CuentaContableContServices_CuentaContable"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("CuentaIntegracion.asmx")]
        public string Drarara_Nomina_BusinessObject_CuentaIntegracionContServices_CuentaIntegracion {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CuentaIntegracionContServices_CuentaIntegracion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Curso.asmx")]
        public string Drarara_Nomina_BusinessObject_CursoServices_Curso {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_CursoServices_Curso"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Departamento.asmx")]
        public string Drarara_Nomina_BusinessObject_DepartamentoServices_Departamento {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_DepartamentoServices_Departamento"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("DotacionXTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_DotacionXTrabajadorServices_DotacionXTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_DotacionXTrabajadorServices_DotacionXTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("EmpresaDeServicio.asmx")]
        public string Drarara_Nomina_BusinessObject_EmpresaDeServicioServices_EmpresaDeServicio {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_EmpresaDeServicioServices_EmpresaDeServicio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Empresa.asmx")]
        public string Drarara_Nomina_BusinessObject_EmpresaServices_Empresa {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_EmpresaServices_Empresa"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Entrevista.asmx")]
        public string Drarara_Nomina_BusinessObject_EntrevistaServices_Entrevista {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_EntrevistaServices_Entrevista"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Etiqueta.asmx")]
        public string Drarara_Nomina_BusinessObject_EtiquetaServices_Etiqueta {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_EtiquetaServices_Etiqueta"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("EvaluacionDesempenoXTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_EvaluacionDesempenoXTrabajadorServices_EvaluacionDesempenoXTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_EvaluacionDesempenoXTrabajadorServices_EvaluacionDesempenoXTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ExpAcademicaXTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_ExpAcademicaXTrabajadorServices_ExpAcademicaXTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ExpAcademicaXTrabajadorServices_ExpAcademicaXTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ExpLaboralXTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_ExpLaboralXTrabajadorServices_ExpLaboralXTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ExpLaboralXTrabajadorServices_ExpLaboralXTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ExtraerDatos.asmx")]
        public string Drarara_Nomina_BusinessObject_ExtraerDatosServices_ExtraerDatos {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ExtraerDatosServices_ExtraerDatos"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("FechaCalendarioRotativo.asmx")]
        public string Drarara_Nomina_BusinessObject_FechaCalendarioRotativoServices_FechaCalendarioRotativo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_FechaCalendarioRotativoServices_FechaCalendarioRotativo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Feriado.asmx")]
        public string Drarara_Nomina_BusinessObject_FeriadoServices_Feriado {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_FeriadoServices_Feriado"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("FichaEmpleado.asmx")]
        public string Drarara_Nomina_BusinessObject_FichaEmpleadoServices_FichaEmpleado {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_FichaEmpleadoServices_FichaEmpleado"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("GenBeneficioSocial.asmx")]
        public string Drarara_Nomina_BusinessObject_GenBeneficioSocialServices_GenBeneficioSocial {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_GenBeneficioSocialServices_GenBeneficioSocial"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("GenerarNomina.asmx")]
        public string Drarara_Nomina_BusinessObject_GenerarNominaServices_GenerarNomina {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_GenerarNominaServices_GenerarNomina"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Generico.asmx")]
        public string Drarara_Nomina_BusinessObject_GenericoServices_Generico {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_GenericoServices_Generico"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("GrupoConcepto.asmx")]
        public string Drarara_Nomina_BusinessObject_GrupoConceptoServices_GrupoConcepto {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_GrupoConceptoServices_GrupoConcepto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("GrupoFamiliar.asmx")]
        public string Drarara_Nomina_BusinessObject_GrupoFamiliarServices_GrupoFamiliar {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_GrupoFamiliarServices_GrupoFamiliar"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Licenciamiento.asmx")]
        public string Drarara_Nomina_BusinessObject_LicenciamientoServices_Licenciamiento {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_LicenciamientoServices_Licenciamiento"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Mapa.asmx")]
        public string Drarara_Nomina_BusinessObject_MapaServices_Mapa {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_MapaServices_Mapa"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Moneda.asmx")]
        public string Drarara_Nomina_BusinessObject_MonedaServices_Moneda {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_MonedaServices_Moneda"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("NovedadesPorDia.asmx")]
        public string Drarara_Nomina_BusinessObject_NovedadesPorDiaServices_NovedadesPorDia {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_NovedadesPorDiaServices_NovedadesPorDia"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("NovedadesPorHora.asmx")]
        public string Drarara_Nomina_BusinessObject_NovedadesPorHoraServices_NovedadesPorHora {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_NovedadesPorHoraServices_NovedadesPorHora"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ParametrosEmpresa.asmx")]
        public string Drarara_Nomina_BusinessObject_ParametrosEmpresaServices_ParametrosEmpresa {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ParametrosEmpresaServices_ParametrosEmpresa"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("PlanifCurso.asmx")]
        public string Drarara_Nomina_BusinessObject_PlanifCursoServices_PlanifCurso {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_PlanifCursoServices_PlanifCurso"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("PolizaFamiliar.asmx")]
        public string Drarara_Nomina_BusinessObject_PolizaFamiliarServices_PolizaFamiliar {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_PolizaFamiliarServices_PolizaFamiliar"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("PolizaTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_PolizaTrabajadorServices_PolizaTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_PolizaTrabajadorServices_PolizaTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("PrestamoActual.asmx")]
        public string Drarara_Nomina_BusinessObject_PrestamoActualServices_PrestamoActual {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_PrestamoActualServices_PrestamoActual"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("PrestamoDetallado.asmx")]
        public string Drarara_Nomina_BusinessObject_PrestamoDetalladoServices_PrestamoDetallado {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_PrestamoDetalladoServices_PrestamoDetallado"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ReciboPdfGen.asmx")]
        public string Drarara_Nomina_BusinessObject_ReciboPdfGenServices_ReciboPdfGen {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ReciboPdfGenServices_ReciboPdfGen"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Recibo.asmx")]
        public string Drarara_Nomina_BusinessObject_ReciboServices_Recibo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ReciboServices_Recibo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ReglaIntegracion.asmx")]
        public string Drarara_Nomina_BusinessObject_ReglaIntegracionServices_ReglaIntegracion {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ReglaIntegracionServices_ReglaIntegracion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("RelacionesXGrupo.asmx")]
        public string Drarara_Nomina_BusinessObject_RelacionesXGrupoServices_RelacionesXGrupo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_RelacionesXGrupoServices_RelacionesXGrupo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("RelacionTrabajadorConcepto.asmx")]
        public string Drarara_Nomina_BusinessObject_RelacionTrabajadorConceptoServices_RelacionTrabajadorConcepto {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_RelacionTrabajadorConceptoServices_RelacionTrabajadorConcepto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("RelacionesXContrato.asmx")]
        public string Drarara_Nomina_BusinessObject_RelacionesXContratoServices_RelacionesXContrato {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_RelacionesXContratoServices_RelacionesXContrato"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("RelacionesXTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_RelacionesXTrabajadorServices_RelacionesXTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_RelacionesXTrabajadorServices_RelacionesXTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("RequisicionPersonal.asmx")]
        public string Drarara_Nomina_BusinessObject_RequisicionPersonalServices_RequisicionPersonal {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_RequisicionPersonalServices_RequisicionPersonal"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("ResumenRequisicionPersonal.asmx")]
        public string Drarara_Nomina_BusinessObject_ResumenRequisicionPersonalServices_ResumenRequisicionPersonal {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ResumenRequisicionPersonalServices_ResumenRequisicionPersonal"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("SeguridadIndustrialXTrabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_SeguridadIndustrialXTrabajadorServices_SeguridadIndustrialXTrabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_SeguridadIndustrialXTrabajadorServices_SeguridadIndustrialXTrabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TablaValores.asmx")]
        public string Drarara_Nomina_BusinessObject_TablaValoresServices_TablaValores {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TablaValoresServices_TablaValores"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TarifaISLR.asmx")]
        public string Drarara_Nomina_BusinessObject_TarifaISRLServices_TarifaISLR {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TarifaISRLServices_TarifaISLR"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TipoAusencia.asmx")]
        public string Drarara_Nomina_BusinessObject_TipoAusenciaServices_TipoAusencia {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TipoAusenciaServices_TipoAusencia"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TipoBeneficioSocial.asmx")]
        public string Drarara_Nomina_BusinessObject_TipoBeneficioSocialServices_TipoBeneficioSocial {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TipoBeneficioSocialServices_TipoBeneficioSocial"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TipoCurso.asmx")]
        public string Drarara_Nomina_BusinessObject_TipoCursoServices_TipoCurso {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TipoCursoServices_TipoCurso"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TipoFicha.asmx")]
        public string Drarara_Nomina_BusinessObject_TipoFichaServices_TipoFicha {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TipoFichaServices_TipoFicha"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TipoPrestamo.asmx")]
        public string Drarara_Nomina_BusinessObject_TipoPrestamoServices_TipoPrestamo {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TipoPrestamoServices_TipoPrestamo"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TrabajadorDatosLaborales.asmx")]
        public string Drarara_Nomina_BusinessObject_TrabajadorDatosLaboralesServices_TrabajadorDatosLaborales {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TrabajadorDatosLaboralesServices_TrabajadorDatosLaborales"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Trabajador.asmx")]
        public string Drarara_Nomina_BusinessObject_TrabajadorServices_Trabajador {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TrabajadorServices_Trabajador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TrabajadorXCurso.asmx")]
        public string Drarara_Nomina_BusinessObject_TrabajadorXCursoServices_TrabajadorXCurso {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TrabajadorXCursoServices_TrabajadorXCurso"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TransferirAlAdmin.asmx")]
        public string Drarara_Nomina_BusinessObject_TransferAlAdminServices_TransferirAlAdmin {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TransferAlAdminServices_TransferirAlAdmin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TransferirNominaAlAdmin.asmx")]
        public string Drarara_Nomina_BusinessObject_TransferirNominaAlAdmin80_TransferirNominaAlAdmin {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TransferirNominaAlAdmin80_TransferirNominaAlAdmin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TransferirNominaAlAdmin.asmx")]
        public string Drarara_Nomina_BusinessObject_TransferirNominaAlAdminServices_TransferirNominaAlAdmin {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_TransferirNominaAlAdminServices_TransferirNominaAlAdmin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Ubicacion.asmx")]
        public string Drarara_Nomina_BusinessObject_UbicacionServices_Ubicacion {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_UbicacionServices_Ubicacion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("UnidadTributaria.asmx")]
        public string Drarara_Nomina_BusinessObject_UnidadTributariaServices_UnidadTributaria {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_UnidadTributariaServices_UnidadTributaria"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Usuario.asmx")]
        public string Drarara_Nomina_BusinessObject_UsuarioServices_Usuario {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_UsuarioServices_Usuario"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("Vacacion.asmx")]
        public string Drarara_Nomina_BusinessObject_VacacionServices_Vacacion {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_VacacionServices_Vacacion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("TrabajadorValores.asmx")]
        public string Drarara_Nomina_BusinessObject_ValoresTrabajadorServices_TrabajadorValores {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_ValoresTrabajadorServices_TrabajadorValores"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://setup-server.example:8020/WebSetupLplus/ServiceLPlus.asmx")]
        public string Drarara_Nomina_BusinessObject_WSLplus_ServiceLPlus {
            get {
                return ((string)(this["Drarara_Nomina_BusinessObject_WSLplus_ServiceLPlus"]));
            }
        }
    }
}
