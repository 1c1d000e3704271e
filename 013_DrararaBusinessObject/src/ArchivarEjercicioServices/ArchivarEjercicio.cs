using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Drarara.Seguridad;
using System.Threading;
using Drarara.Exceptions.Business;

namespace Drarara.BusinessObject.ArchivarEjercicioServices
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "ArchivarEjercicioSoap", Namespace = "http://ProfitPlus/")]
    public partial class ArchivarEjercicio : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        private DrararaTokenBOXml drararaTokenBOXmlValueField;
        private System.Threading.SendOrPostCallback ActualizacionArchivosOperationCompleted;

        private System.Threading.SendOrPostCallback EstadoProcesosOperationCompleted;

        private System.Threading.SendOrPostCallback EliminarProcesosOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ArchivarEjercicio()
        {
            this.Url = DrararaBO.Instancia.UrlServidorWeb + Drarara.BusinessObject.Properties.Settings.Default.BusinessObject_ArchivarEjercicioServices_ArchivarEjercicio;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public DrararaTokenBOXml DrararaTokenBOXmlValue
        {
            get
            {
                return this.drararaTokenBOXmlValueField;
            }
            set
            {
                this.drararaTokenBOXmlValueField = value;
            }
        }


        /// <remarks/>
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

       
        /// <remarks/>
        public event ActualizacionArchivosCompletedEventHandler ActualizacionArchivosCompleted;

        /// <remarks/>
        public event EstadoProcesosCompletedEventHandler EstadoProcesosCompleted;

        /// <remarks/>
        public event EliminarProcesosCompletedEventHandler EliminarProcesosCompleted;
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ActualizacionArchivos", RequestNamespace = "http://ProfitPlus/", ResponseNamespace = "http://ProfitPlus/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string ActualizacionArchivos(string prmIdentificacionProceso)
        {
            object[] results = this.Invoke("ActualizacionArchivos", new object[] {
                        prmIdentificacionProceso});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ActualizacionArchivosAsync(string prmIdentificacionProceso)
        {
            this.ActualizacionArchivosAsync(prmIdentificacionProceso, null);
        }

        /// <remarks/>
        public void ActualizacionArchivosAsync(string prmIdentificacionProceso, object userState)
        {
            if ((this.ActualizacionArchivosOperationCompleted == null))
            {
                this.ActualizacionArchivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizacionArchivosOperationCompleted);
            }
            this.InvokeAsync("ActualizacionArchivos", new object[] {
                        prmIdentificacionProceso}, this.ActualizacionArchivosOperationCompleted, userState);
        }

        private void OnActualizacionArchivosOperationCompleted(object arg)
        {
            if ((this.ActualizacionArchivosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizacionArchivosCompleted(this, new ActualizacionArchivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
       
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/EstadoProcesos", RequestNamespace = "http://ProfitPlus/", ResponseNamespace = "http://ProfitPlus/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string EstadoProcesos(string prmIdentificacionProceso)
        {
            object[] results = this.Invoke("EstadoProcesos", new object[] {
                        prmIdentificacionProceso});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void EstadoProcesosAsync(string prmIdentificacionProceso)
        {
            this.EstadoProcesosAsync(prmIdentificacionProceso, null);
        }

        /// <remarks/>
        public void EstadoProcesosAsync(string prmIdentificacionProceso, object userState)
        {
            if ((this.EstadoProcesosOperationCompleted == null))
            {
                this.EstadoProcesosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEstadoProcesosOperationCompleted);
            }
            this.InvokeAsync("EstadoProcesos", new object[] {
                        prmIdentificacionProceso}, this.EstadoProcesosOperationCompleted, userState);
        }

        private void OnEstadoProcesosOperationCompleted(object arg)
        {
            if ((this.EstadoProcesosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EstadoProcesosCompleted(this, new EstadoProcesosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/EliminarProcesos", RequestNamespace = "http://ProfitPlus/", ResponseNamespace = "http://ProfitPlus/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public void EliminarProcesos(string prmIdentificacionProceso)
        {
            this.Invoke("EliminarProcesos", new object[] {
                        prmIdentificacionProceso});
        }

        /// <remarks/>
        public void EliminarProcesosAsync(string prmIdentificacionProceso)
        {
            this.EliminarProcesosAsync(prmIdentificacionProceso, null);
        }

        /// <remarks/>
        public void EliminarProcesosAsync(string prmIdentificacionProceso, object userState)
        {
            if ((this.EliminarProcesosOperationCompleted == null))
            {
                this.EliminarProcesosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarProcesosOperationCompleted);
            }
            this.InvokeAsync("EliminarProcesos", new object[] {
                        prmIdentificacionProceso}, this.EliminarProcesosOperationCompleted, userState);
        }

        private void OnEliminarProcesosOperationCompleted(object arg)
        {
            if ((this.EliminarProcesosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EliminarProcesosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
     
        /// <remarks/>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null) || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ActualizacionArchivosCompletedEventHandler(object sender, ActualizacionArchivosCompletedEventArgs e);

}
