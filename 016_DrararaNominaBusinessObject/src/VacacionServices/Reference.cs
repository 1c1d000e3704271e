namespace Drarara.Nomina.BusinessObject.VacacionServices {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ActualizarCompletedEventHandler(object sender, ActualizarCompletedEventArgs e);
}
