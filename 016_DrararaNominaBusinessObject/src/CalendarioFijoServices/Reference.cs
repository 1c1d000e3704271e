namespace Drarara.Nomina.BusinessObject.CalendarioFijoServices {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CalendarioFijoSoap", Namespace="http://ProfitPlus/")]
    public partial class CalendarioFijo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private DrararaTokenBOXml drararaTokenBOXmlValueField;
        
        /// <remarks/>
        public CalendarioFijo() {
            this.Url = global::Drarara.Nomina.BusinessObject.DrararaBO.Instancia.UrlServidorWeb + global::Drarara.Nomina.BusinessObject.Properties.Settings.Default.Drarara_Nomina_BusinessObject_CalendarioFijoServices_CalendarioFijo;
        }
        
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/Actualizar", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Actualizar(string sObjetoBOXml) {
            object[] results = this.Invoke("Actualizar", new object[] {
                        sObjetoBOXml});
return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/EliminarFeriadosImportados", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EliminarFeriadosImportados(string sObjetoBOXml) {
            object[] results = this.Invoke("EliminarFeriadosImportados", new object[] {
                        sObjetoBOXml});
return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("DrararaTokenBOXmlValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerObjeto", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerObjeto(string sPk_ObjetoBOXml) {
            object[] results = this.Invoke("ObtenerObjeto", new object[] {
                        sPk_ObjetoBOXml});
return ((string)(results[0]));
        }
    }
}
