#pragma warning disable 1591

namespace Drarara.BusinessObject.WSLplus {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Drarara.BusinessObject.Properties;
    
    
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

        private LPlusLicenciarCompletedEventHandler lPlusLicenciarCompleted;
        
        private RecordatorioEmailCompletedEventHandler recordatorioEmailCompleted;

        /// <remarks/>
        public ServiceLPLus() {
            this.Url = Settings.Default.Drarara_BusinessObject_WSLplus_ServiceLPlus;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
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
        public event LPlusLicenciarCompletedEventHandler LPlusLicenciarCompleted {
            add {
                this.lPlusLicenciarCompleted += value;
            }
            remove {
                this.lPlusLicenciarCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event RecordatorioEmailCompletedEventHandler RecordatorioEmailCompleted {
            add {
                this.recordatorioEmailCompleted += value;
            }
            remove {
                this.recordatorioEmailCompleted -= value;
            }
        }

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
            if ((this.lPlusLicenciarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lPlusLicenciarCompleted(this, new LPlusLicenciarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            if ((this.recordatorioEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.recordatorioEmailCompleted(this, new RecordatorioEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void LPlusLicenciarCompletedEventHandler(object sender, LPlusLicenciarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void RecordatorioEmailCompletedEventHandler(object sender, RecordatorioEmailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LPlusLicenciarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LPlusLicenciarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RecordatorioEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RecordatorioEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

}

#pragma warning restore 1591
