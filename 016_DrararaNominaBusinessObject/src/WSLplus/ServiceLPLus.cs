using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// 
// Este código fuente fue generado automáticamente por wsdl, Versión=2.0.50727.5420.
// 


namespace Drarara.Nomina.BusinessObject.WSLplus {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceLPLusSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public class ServiceLPLus : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LPlusLicenciarOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordatorioEmailOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ServiceLPLus() {
            this.Url = global::Drarara.Nomina.BusinessObject.Properties.Settings.Default.Drarara_Nomina_BusinessObject_WSLplus_ServiceLPlus;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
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
        public event LPlusLicenciarCompletedEventHandler LPlusLicenciarCompleted;
        
        /// <remarks/>
        public event RecordatorioEmailCompletedEventHandler RecordatorioEmailCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LPlusLicenciar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] LPlusLicenciar(object[] objParametros) {
            object[] results = this.Invoke("LPlusLicenciar", new object[] {
                        objParametros});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void LPlusLicenciarAsync(object[] objParametros) {
            this.LPlusLicenciarAsync(objParametros, null);
        }
        
        /// <remarks/>
        public void LPlusLicenciarAsync(object[] objParametros, object userState) {
            if ((this.LPlusLicenciarOperationCompleted == null)) {
                this.LPlusLicenciarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLPlusLicenciarOperationCompleted);
            }
            this.InvokeAsync("LPlusLicenciar", new object[] {
                        objParametros}, this.LPlusLicenciarOperationCompleted, userState);
        }
        
        private void OnLPlusLicenciarOperationCompleted(object arg) {
            if ((this.LPlusLicenciarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LPlusLicenciarCompleted(this, new LPlusLicenciarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RecordatorioEmail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] RecordatorioEmail(object[] objParametros) {
            object[] results = this.Invoke("RecordatorioEmail", new object[] {
                        objParametros});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void RecordatorioEmailAsync(object[] objParametros) {
            this.RecordatorioEmailAsync(objParametros, null);
        }
        
        /// <remarks/>
        public void RecordatorioEmailAsync(object[] objParametros, object userState) {
            if ((this.RecordatorioEmailOperationCompleted == null)) {
                this.RecordatorioEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordatorioEmailOperationCompleted);
            }
            this.InvokeAsync("RecordatorioEmail", new object[] {
                        objParametros}, this.RecordatorioEmailOperationCompleted, userState);
        }
        
        private void OnRecordatorioEmailOperationCompleted(object arg) {
            if ((this.RecordatorioEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordatorioEmailCompleted(this, new RecordatorioEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
