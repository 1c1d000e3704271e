namespace Drarara.Nomina.BusinessObject.ServiceLPlus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void LPlusLicenciarCompletedEventHandler(object sender, LPlusLicenciarCompletedEventArgs e);
}
