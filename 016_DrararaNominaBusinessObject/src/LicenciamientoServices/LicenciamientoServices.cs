namespace Drarara.Nomina.BusinessObject.LicenciamientoServices {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using Drarara.Administrativo.BusinessObject.Administracion;
    using Drarara.Administrativo.BusinessObject.Administracion.Reportes;
    using Drarara.Nomina.Exceptions;
    using Drarara.Nomina.Objeto.Usuario;
    using Drarara.Protecciones;
    using Drarara.Security.ApplicationBlock;
    using Drarara.TiposGenericos;
    using Drarara.Tickets;
    using Drarara.ApplicationBlocks.Administrativo.BusinessObject.DataErrors;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void LicenciarCompletedEventHandler(object sender, LicenciarCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ValidarLicenciamientoCompletedEventHandler(object sender, ValidarLicenciamientoCompletedEventArgs e);
}
