namespace Drarara.Nomina.BusinessObject.AjusteValorXCampoServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Services.WebServiceBindingAttribute(Name="AjusteDeValorXCampoSoap", Namespace="http://ProfitPlus/")]
    public partial class AjusteDeValorXCampo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private DrararaTokenBOXml drararaTokenBOXmlValueField;
        
        private System.Threading.SendOrPostCallback ProcesarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerObjetoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EstadoProcesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminarProcesosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public AjusteDeValorXCampo() {
            this.Url = DrararaBO.Instancia.UrlServidorWeb + global::Drarara.Nomina.BusinessObject.Properties.Settings.Default.Drarara_Nomina_BusinessObject_AjusteValorXCampoServices_AjusteDeValorXCampo;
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
        
        public event ProcesarCompletedEventHandler ProcesarCompleted;
        
        public event ActualizarCompletedEventHandler ActualizarCompleted;
        
        public event ObtenerObjetoCompletedEventHandler ObtenerObjetoCompleted;
        
        public event EstadoProcesosCompletedEventHandler EstadoProcesosCompleted;
        
        public event EliminarProcesosCompletedEventHandler EliminarProcesosCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/Procesar", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public int Procesar(string sAjusteDeValorXCampoBOXml) {
            object[] results = this.Invoke("Procesar", new object[] {
                        sAjusteDeValorXCampoBOXml});
            return ((int)(results[0]));
        }
        
        public void ProcesarAsync(string sAjusteDeValorXCampoBOXml) {
            this.ProcesarAsync(sAjusteDeValorXCampoBOXml, null);
        }
        
        public void ProcesarAsync(string sAjusteDeValorXCampoBOXml, object userState) {
            if ((this.ProcesarOperationCompleted == null)) {
                this.ProcesarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcesarOperationCompleted);
            }
            this.InvokeAsync("Procesar", new object[] {
                        sAjusteDeValorXCampoBOXml}, this.ProcesarOperationCompleted, userState);
        }
        
        private void OnProcesarOperationCompleted(object arg) {
            if ((this.ProcesarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcesarCompleted(this, new ProcesarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/Actualizar", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string Actualizar(string ObjetoBOXml) {
            object[] results = this.Invoke("Actualizar", new object[] {
                        ObjetoBOXml});
            return ((string)(results[0]));
        }
        
        public void ActualizarAsync(string ObjetoBOXml) {
            this.ActualizarAsync(ObjetoBOXml, null);
        }
        
        public void ActualizarAsync(string ObjetoBOXml, object userState) {
            if ((this.ActualizarOperationCompleted == null)) {
                this.ActualizarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarOperationCompleted);
            }
            this.InvokeAsync("Actualizar", new object[] {
                        ObjetoBOXml}, this.ActualizarOperationCompleted, userState);
        }
        
        private void OnActualizarOperationCompleted(object arg) {
            if ((this.ActualizarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCompleted(this, new ActualizarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerObjeto", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string ObtenerObjeto(string sPk_ObjetoBOXml) {
            object[] results = this.Invoke("ObtenerObjeto", new object[] {
                        sPk_ObjetoBOXml});
            return ((string)(results[0]));
        }
        
        public void ObtenerObjetoAsync(string sPk_ObjetoBOXml) {
            this.ObtenerObjetoAsync(sPk_ObjetoBOXml, null);
        }
        
        public void ObtenerObjetoAsync(string sPk_ObjetoBOXml, object userState) {
            if ((this.ObtenerObjetoOperationCompleted == null)) {
                this.ObtenerObjetoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerObjetoOperationCompleted);
            }
            this.InvokeAsync("ObtenerObjeto", new object[] {
                        sPk_ObjetoBOXml}, this.ObtenerObjetoOperationCompleted, userState);
        }
        
        private void OnObtenerObjetoOperationCompleted(object arg) {
            if ((this.ObtenerObjetoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerObjetoCompleted(this, new ObtenerObjetoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/EstadoProcesos", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EstadoProcesos(string IdentificacionProceso) {
            object[] results = this.Invoke("EstadoProcesos", new object[] {
                        IdentificacionProceso});
            return ((string)(results[0]));
        }
        
        public void EstadoProcesosAsync(string IdentificacionProceso) {
            this.EstadoProcesosAsync(IdentificacionProceso, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/EliminarProcesos", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EliminarProcesos(string IdentificacionProceso) {
            this.Invoke("EliminarProcesos", new object[] {
                        IdentificacionProceso});
        }
        
        public void EliminarProcesosAsync(string IdentificacionProceso) {
            this.EliminarProcesosAsync(IdentificacionProceso, null);
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProcesarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProcesarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ActualizarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ActualizarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObtenerObjetoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ObtenerObjetoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EstadoProcesosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EstadoProcesosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
namespace Drarara.Nomina.BusinessObject.AjusteValorXCampoServices {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ProcesarCompletedEventHandler(object sender, ProcesarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ActualizarCompletedEventHandler(object sender, ActualizarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerObjetoCompletedEventHandler(object sender, ObtenerObjetoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
