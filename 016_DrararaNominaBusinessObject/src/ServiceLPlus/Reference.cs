namespace Drarara.Nomina.BusinessObject.WSLplus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void LPlusLicenciarCompletedEventHandler(object sender, LPlusLicenciarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void RecordatorioEmailCompletedEventHandler(object sender, RecordatorioEmailCompletedEventArgs e);
}
