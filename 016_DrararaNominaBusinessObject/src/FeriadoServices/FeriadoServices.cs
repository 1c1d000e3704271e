namespace Drarara.Nomina.BusinessObject.FeriadoServices {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerUltimoCompletedEventHandler(object sender, ObtenerUltimoCompletedEventArgs e);
}
