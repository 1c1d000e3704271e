namespace Drarara.Administrativo.BusinessObject.LicenciamientoServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItemAttribute(false)]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenciamientoSoap", Namespace="http://ProfitPlus/")]
    public class Licenciamiento : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private DrararaTokenBOXml drararaTokenBOXmlValueField;
        
        private System.Threading.SendOrPostCallback ValidarLicenciamientoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenciarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EstadoProcesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarProcesosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Licenciamiento() {
            this.Url = GeneralBO.URLServidorWeb + global::Drarara.Administrativo.BusinessObject.Properties.Settings.Default.Drarara_Administrativo_BusinessObject_LicenciamientoServices_Licenciamiento;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public DrararaTokenBOXml DrararaTokenBOXmlValue {
            get {
                return this.drararaTokenBOXmlValueField;
            }
            set {
                this.drararaTokenBOXmlValueField = value;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ValidarLicenciamientoCompletedEventHandler ValidarLicenciamientoCompleted;
        
        /// <remarks/>
        public event LicenciarCompletedEventHandler LicenciarCompleted;
        
        /// <remarks/>
        public event EstadoProcesosCompletedEventHandler EstadoProcesosCompleted;
        
        /// <remarks/>
        public event EliminarProcesosCompletedEventHandler EliminarProcesosCompleted;

     ///<remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ValidarLicenciamiento", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidarLicenciamiento(string sPkProductoXml, string sVersionXml) {
            object[] results = this.Invoke("ValidarLicenciamiento", new object[] {
                        sPkProductoXml,
                        sVersionXml});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ValidarLicenciamientoAsync(string sPkProductoXml, string sVersionXml) {
            this.ValidarLicenciamientoAsync(sPkProductoXml, sVersionXml, null);
        }
        
        /// <remarks/>
        public void ValidarLicenciamientoAsync(string sPkProductoXml, string sVersionXml, object userState) {
            if ((this.ValidarLicenciamientoOperationCompleted == null)) {
                this.ValidarLicenciamientoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarLicenciamientoOperationCompleted);
            }
            this.InvokeAsync("ValidarLicenciamiento", new object[] {
                        sPkProductoXml,
                        sVersionXml}, this.ValidarLicenciamientoOperationCompleted, userState);
        }
        
        private void OnValidarLicenciamientoOperationCompleted(object arg) {
            if ((this.ValidarLicenciamientoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarLicenciamientoCompleted(this, new ValidarLicenciamientoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        ///<remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/Licenciar", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Licenciar(string sLicenciamientoBOXml) {
            object[] results = this.Invoke("Licenciar", new object[] {
                        sLicenciamientoBOXml});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void LicenciarAsync(string sLicenciamientoBOXml) {
            this.LicenciarAsync(sLicenciamientoBOXml, null);
        }
        
        /// <remarks/>
        public void LicenciarAsync(string sLicenciamientoBOXml, object userState) {
            if ((this.LicenciarOperationCompleted == null)) {
                this.LicenciarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLicenciarOperationCompleted);
            }
            this.InvokeAsync("Licenciar", new object[] {
                        sLicenciamientoBOXml}, this.LicenciarOperationCompleted, userState);
        }
        
        private void OnLicenciarOperationCompleted(object arg) {
            if ((this.LicenciarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LicenciarCompleted(this, new LicenciarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        ///<remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/EstadoProcesos", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EstadoProcesos(string IdentificacionProceso) {
            object[] results = this.Invoke("EstadoProcesos", new object[] {
                        IdentificacionProceso});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EstadoProcesosAsync(string IdentificacionProceso) {
            this.EstadoProcesosAsync(IdentificacionProceso, null);
        }
        
        /// <remarks/>
        public void EstadoProcesosAsync(string IdentificacionProceso, object userState) {
            if ((this.EstadoProcesosOperationCompleted == null)) {
                this.EstadoProcesosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEstadoProcesosOperationCompleted);
            }
            this.InvokeAsync("EstadoProcesos", new object[] {
                        IdentificacionProceso}, this.EstadoProcesosOperationCompleted, userState);
        }
        
        private void OnEstadoProcesosOperationCompleted(object arg) {
            if ((this.EstadoProcesosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EstadoProcesosCompleted(this, new EstadoProcesosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        ///<remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/EliminarProcesos", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EliminarProcesos(string IdentificacionProceso) {
            this.Invoke("EliminarProcesos", new object[] {
                        IdentificacionProceso});
        }
        
        /// <remarks/>
        public void EliminarProcesosAsync(string IdentificacionProceso) {
            this.EliminarProcesosAsync(IdentificacionProceso, null);
        }
        
        /// <remarks/>
        public void EliminarProcesosAsync(string IdentificacionProceso, object userState) {
            if ((this.EliminarProcesosOperationCompleted == null)) {
                this.EliminarProcesosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarProcesosOperationCompleted);
            }
            this.InvokeAsync("EliminarProcesos", new object[] {
                        IdentificacionProceso}, this.EliminarProcesosOperationCompleted, userState);
        }
        
        private void OnEliminarProcesosOperationCompleted(object arg) {
            if ((this.EliminarProcesosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EliminarProcesosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidarLicenciamientoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidarLicenciamientoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LicenciarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LicenciarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EstadoProcesosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EstadoProcesosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Drarara.Administrativo.BusinessObject.LicenciamientoServices {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ValidarLicenciamientoCompletedEventHandler(object sender, ValidarLicenciamientoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void LicenciarCompletedEventHandler(object sender, LicenciarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
