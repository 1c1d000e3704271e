namespace Drarara.Administrativo.BusinessObject.EmpresaServices {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmpresaSoap", Namespace="http://ProfitPlus/")]
    public partial class Empresa : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private DrararaTokenBOXml drararaTokenBOXmlValueField;
        
        /// <remarks/>
        public Empresa() {
            this.Url = GeneralBO.URLServidorWeb + global::Drarara.Administrativo.BusinessObject.Properties.Settings.Default.Drarara_Administrativo_BusinessObject_EmpresaServices_Empresa;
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ProfitPlus/ObtenerObjeto", RequestNamespace="http://ProfitPlus/", ResponseNamespace="http://ProfitPlus/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerObjeto(string sPk_ObjetoBOXml) {
            object[] results = this.Invoke("ObtenerObjeto", new object[] {
                        sPk_ObjetoBOXml});
            return ((string)(results[0]));
        }
    }
}
