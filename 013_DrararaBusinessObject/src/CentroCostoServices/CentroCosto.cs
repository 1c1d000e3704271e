using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Drarara.Seguridad;
using System.Threading;
using Drarara.Exceptions.Business;

namespace Drarara.BusinessObject.CentroCostoServices
{
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CentroCostoSoap", Namespace="http://ProfitPlus/")]
    public class CentroCosto : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private DrararaTokenBOXml drararaTokenBOXmlValueField;
        
        private System.Threading.SendOrPostCallback ObtenerProximoCodigoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerPrimeroOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerUltimoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerSiguienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerAnteriorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerObjetoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public CentroCosto() {
            this.Url = DrararaBO.Instancia.UrlServidorWeb+Drarara.BusinessObject.Properties.Settings.Default.BusinessObject_CentroCostoServices_CentroCosto;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public DrararaTokenBOXml DrararaTokenBOXmlValue {
            get {
                return this.drararaTokenBOXmlValueField;
            }
            set {
                this.drararaTokenBOXmlValueField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public event ObtenerProximoCodigoCompletedEventHandler ObtenerProximoCodigoCompleted;
        
        /// <remarks/>
        public event ObtenerPrimeroCompletedEventHandler ObtenerPrimeroCompleted;
        
        /// <remarks/>
        public event ObtenerUltimoCompletedEventHandler ObtenerUltimoCompleted;
        
        /// <remarks/>
        public event ObtenerSiguienteCompletedEventHandler ObtenerSiguienteCompleted;
        
        /// <remarks/>
        public event ObtenerAnteriorCompletedEventHandler ObtenerAnteriorCompleted;
        
        /// <remarks/>
        public event ObtenerObjetoCompletedEventHandler ObtenerObjetoCompleted;
        
        /// <remarks/>
        public event ActualizarCompletedEventHandler ActualizarCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerProximoCodigo", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string ObtenerProximoCodigo(string sPrefijo) {
            object[] results = this.Invoke("ObtenerProximoCodigo", new object[] {
                        sPrefijo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerProximoCodigoAsync(string sPrefijo) {
            this.ObtenerProximoCodigoAsync(sPrefijo, null);
        }
        
        /// <remarks/>
        public void ObtenerProximoCodigoAsync(string sPrefijo, object userState) {
            if ((this.ObtenerProximoCodigoOperationCompleted == null)) {
                this.ObtenerProximoCodigoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerProximoCodigoOperationCompleted);
            }
            this.InvokeAsync("ObtenerProximoCodigo", new object[] {
                        sPrefijo}, this.ObtenerProximoCodigoOperationCompleted, userState);
        }
        
        private void OnObtenerProximoCodigoOperationCompleted(object arg) {
            if ((this.ObtenerProximoCodigoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerProximoCodigoCompleted(this, new ObtenerProximoCodigoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerPrimero", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string ObtenerPrimero() {
            object[] results = this.Invoke("ObtenerPrimero", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerPrimeroAsync() {
            this.ObtenerPrimeroAsync(null);
        }
        
        /// <remarks/>
        public void ObtenerPrimeroAsync(object userState) {
            if ((this.ObtenerPrimeroOperationCompleted == null)) {
                this.ObtenerPrimeroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerPrimeroOperationCompleted);
            }
            this.InvokeAsync("ObtenerPrimero", new object[0], this.ObtenerPrimeroOperationCompleted, userState);
        }
        
        private void OnObtenerPrimeroOperationCompleted(object arg) {
            if ((this.ObtenerPrimeroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerPrimeroCompleted(this, new ObtenerPrimeroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerUltimo", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string ObtenerUltimo() {
            object[] results = this.Invoke("ObtenerUltimo", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerUltimoAsync() {
            this.ObtenerUltimoAsync(null);
        }
        
        /// <remarks/>
        public void ObtenerUltimoAsync(object userState) {
            if ((this.ObtenerUltimoOperationCompleted == null)) {
                this.ObtenerUltimoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerUltimoOperationCompleted);
            }
            this.InvokeAsync("ObtenerUltimo", new object[0], this.ObtenerUltimoOperationCompleted, userState);
        }
        
        private void OnObtenerUltimoOperationCompleted(object arg) {
            if ((this.ObtenerUltimoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerUltimoCompleted(this, new ObtenerUltimoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerSiguiente", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string ObtenerSiguiente(string sPk_ObjetoBOXml) {
            object[] results = this.Invoke("ObtenerSiguiente", new object[] {
                        sPk_ObjetoBOXml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerSiguienteAsync(string sPk_ObjetoBOXml) {
            this.ObtenerSiguienteAsync(sPk_ObjetoBOXml, null);
        }
        
        /// <remarks/>
        public void ObtenerSiguienteAsync(string sPk_ObjetoBOXml, object userState) {
            if ((this.ObtenerSiguienteOperationCompleted == null)) {
                this.ObtenerSiguienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerSiguienteOperationCompleted);
            }
            this.InvokeAsync("ObtenerSiguiente", new object[] {
                        sPk_ObjetoBOXml}, this.ObtenerSiguienteOperationCompleted, userState);
        }
        
        private void OnObtenerSiguienteOperationCompleted(object arg) {
            if ((this.ObtenerSiguienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerSiguienteCompleted(this, new ObtenerSiguienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerAnterior", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string ObtenerAnterior(string sPk_ObjetoBOXml) {
            object[] results = this.Invoke("ObtenerAnterior", new object[] {
                        sPk_ObjetoBOXml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerAnteriorAsync(string sPk_ObjetoBOXml) {
            this.ObtenerAnteriorAsync(sPk_ObjetoBOXml, null);
        }
        
        /// <remarks/>
        public void ObtenerAnteriorAsync(string sPk_ObjetoBOXml, object userState) {
            if ((this.ObtenerAnteriorOperationCompleted == null)) {
                this.ObtenerAnteriorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerAnteriorOperationCompleted);
            }
            this.InvokeAsync("ObtenerAnterior", new object[] {
                        sPk_ObjetoBOXml}, this.ObtenerAnteriorOperationCompleted, userState);
        }
        
        private void OnObtenerAnteriorOperationCompleted(object arg) {
            if ((this.ObtenerAnteriorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerAnteriorCompleted(this, new ObtenerAnteriorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerObjeto", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string ObtenerObjeto(string sPk_ObjetoBOXml) {
            object[] results = this.Invoke("ObtenerObjeto", new object[] {
                        sPk_ObjetoBOXml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerObjetoAsync(string sPk_ObjetoBOXml) {
            this.ObtenerObjetoAsync(sPk_ObjetoBOXml, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/Actualizar", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string Actualizar(string sObjetoBOXml) {
            object[] results = this.Invoke("Actualizar", new object[] {
                        sObjetoBOXml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAsync(string sObjetoBOXml) {
            this.ActualizarAsync(sObjetoBOXml, null);
        }
        
        /// <remarks/>
        public void ActualizarAsync(string sObjetoBOXml, object userState) {
            if ((this.ActualizarOperationCompleted == null)) {
                this.ActualizarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarOperationCompleted);
            }
            this.InvokeAsync("Actualizar", new object[] {
                        sObjetoBOXml}, this.ActualizarOperationCompleted, userState);
        }
        
        private void OnActualizarOperationCompleted(object arg) {
            if ((this.ActualizarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCompleted(this, new ActualizarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
