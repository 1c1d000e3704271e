namespace Drarara.Nomina.BusinessObject.PolizaTrabajadorServices {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using Drarara.Nomina.Objeto;
    using Drarara.Nomina.Exceptions;
    using Drarara.Nomina.Objeto.Usuario;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ActualizarCompletedEventHandler(object sender, ActualizarCompletedEventArgs e);
}
