namespace Drarara.BusinessObject.EtiquetaServices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EtiquetaSoap", Namespace="http://ProfitPlus/")]
    public partial class Etiqueta : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private DrararaTokenBOXml drararaTokenBOXmlValueField;

        /// <remarks/>
        public Etiqueta() {
            this.Url = DrararaBO.Instancia.UrlServidorWeb + Drarara.BusinessObject.Properties.Settings.Default.BusinessObject_EtiquetaServices_Etiqueta;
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
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ActualizarIdiomaEtiqueta", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarIdiomaEtiqueta(string sObjetoBOXml) {
            this.Invoke("ActualizarIdiomaEtiqueta", new object[] {
                        sObjetoBOXml});
        }
    }
}
