namespace Drarara.Nomina.BusinessObject.TransferirNominaAlAdmin80 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void EjecutarTransferenciaCompletedEventHandler(object sender, EjecutarTransferenciaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void ManejaIdbAdminCompletedEventHandler(object sender, ManejaIdbAdminCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void ManejaSucursalCompletedEventHandler(object sender, ManejaSucursalCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void UnicaSucursalCompletedEventHandler(object sender, UnicaSucursalCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Drarara.Base.DefinicionError")]
    [System.SerializableAttribute()]
    public enum Aplicacion {
        
        /// <remarks/>
        Ninguno = 0,
        
        /// <remarks/>
        Administrativo = 1,
        
        /// <remarks/>
        Contabilidad = 2,
        
        /// <remarks/>
        Nomina = 3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Drarara.Base.ExcepcionWCF")]
    [System.SerializableAttribute()]
    public enum BusinessExcepcion {
        
        /// <remarks/>
        ExcepcionBO,
        
        /// <remarks/>
        ExcepcionDeserializacion,
        
        /// <remarks/>
        ExcepcionReflection,
        
        /// <remarks/>
        ExcepcionUltimoRenglon,
        
        /// <remarks/>
        ExcepcionSerializacion,
        
        /// <remarks/>
        ExcepcionCambioPropiedad,
        
        /// <remarks/>
        ExcepcionListandoAtributos,
        
        /// <remarks/>
        ExcepcionCloning,
        
        /// <remarks/>
        ExcepcionManejoListas,
        
        /// <remarks/>
        ExcepcionCompilacion,
        
        /// <remarks/>
        ExcepcionPersonalizadaBO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Drarara.Base.DefinicionError")]
    [System.SerializableAttribute()]
    public enum Capa {
        
        /// <remarks/>
        BusinessObjects = 0,
        
        /// <remarks/>
        Data = 1,
        
        /// <remarks/>
        BusinessObjectsRules = 2,
        
        /// <remarks/>
        Service = 3,
        
        /// <remarks/>
        UIPC = 4,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Drarara.Base.ExcepcionWCF")]
    [System.SerializableAttribute()]
    public enum DataExcepcion {
        
        /// <remarks/>
        ExcepcionData,
        
        /// <remarks/>
        ExcepcionDataConcurrencia,
        
        /// <remarks/>
        ExcepcionDataConexion,
        
        /// <remarks/>
        ExcepcionDataConstraint,
        
        /// <remarks/>
        ExcepcionDataFaltaPrimaryKey,
        
        /// <remarks/>
        ExcepcionDataNoEncontrado,
        
        /// <remarks/>
        ExcepcionDataPrimaryKey,
        
        /// <remarks/>
        ExcepcionDataOperacionInvalida,
        
        /// <remarks/>
        ExcepcionDataReflection,
        
        /// <remarks/>
        ExcepcionDataCadenaTruncada,
        
        /// <remarks/>
        ExcepcionDataRegistroDuplicado,
        
        /// <remarks/>
        ExcepcionDataTimeOutOperacion,
        
        /// <remarks/>
        ExcepcionDataParametroInvalido,
        
        /// <remarks/>
        ExcepcionDataPersonalizada,
        
        /// <remarks/>
        ExcepcionDataProximoCodigo,
    }
}
namespace Drarara.Nomina.BusinessObject.TransferirNominaAlAdmin80 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TransferirNominaAlAdminSoap", Namespace="http://ProfitPlus/")]
    public partial class TransferirNominaAlAdmin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private global::Drarara.Administrativo.BusinessObject.DrararaTokenBOXml drararaTokenBOXmlValueField;
        
        /// <remarks/>
        public TransferirNominaAlAdmin() {
            this.Url = global::Drarara.Nomina.BusinessObject.DrararaBO.Instancia.UrlServidorWeb + global::Drarara.Nomina.BusinessObject.Properties.Settings.Default.Drarara_Nomina_BusinessObject_TransferirNominaAlAdmin80_TransferirNominaAlAdmin;
        }
        
        public global::Drarara.Administrativo.BusinessObject.DrararaTokenBOXml DrararaTokenBOXmlValue {
            get {
                return this.drararaTokenBOXmlValueField;
            }
            set {
                this.drararaTokenBOXmlValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/EjecutarTransferencia", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] EjecutarTransferencia(object[] parametroObjeto, bool bProcesar, bool bNomina, object[] parametroToken) {
            object[] results = this.Invoke("EjecutarTransferencia", new object[] {
                        parametroObjeto,
                        bProcesar,
                        bNomina,
                        parametroToken});
return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ManejaIdbAdmin", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManejaIdbAdmin(string strCodEmpresa, out bool manejaIdb, out bool manejaIdb80) {
            object[] results = this.Invoke("ManejaIdbAdmin", new object[] {
                        strCodEmpresa});
            manejaIdb = ((bool)(results[0]));
            manejaIdb80 = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ManejaSucursal", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManejaSucursal(string strNameEmpresa, out bool manejaSucursal, out bool unicaSucursal) {
            object[] results = this.Invoke("ManejaSucursal", new object[] {
                        strNameEmpresa});
            manejaSucursal = ((bool)(results[0]));
            unicaSucursal = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/UnicaSucursal", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UnicaSucursal(string strNameEmpresa) {
            object[] results = this.Invoke("UnicaSucursal", new object[] {
                        strNameEmpresa});
return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EjecutarTransferenciaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EjecutarTransferenciaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ManejaIdbAdminCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ManejaIdbAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool manejaIdb {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool manejaIdb80 {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ManejaSucursalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ManejaSucursalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool manejaSucursal {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool unicaSucursal {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnicaSucursalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnicaSucursalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
