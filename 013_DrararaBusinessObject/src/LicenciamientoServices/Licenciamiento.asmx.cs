using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Drarara.BusinessObject.LicenciamientoServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void GetDatabaseIDCompletedEventHandler(object sender, GetDatabaseIDCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void GetInformacionEquipoCompletedEventHandler(object sender, GetInformacionEquipoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void GetInformacionSOCompletedEventHandler(object sender, GetInformacionSOCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void LicenciarCompletedEventHandler(object sender, LicenciarCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void LicenciarNewCompletedEventHandler(object sender, LicenciarNewCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void ValidarBdpActualizadaCompletedEventHandler(object sender, ValidarBdpActualizadaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void ValidarFechaExpLicenciaCompletedEventHandler(object sender, ValidarFechaExpLicenciaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void ValidarLicenciamientoCompletedEventHandler(object sender, ValidarLicenciamientoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void ValidarLicenciamientoNewCompletedEventHandler(object sender, ValidarLicenciamientoNewCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void ValidarXmlFirmadoCompletedEventHandler(object sender, ValidarXmlFirmadoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.9157")]
    public delegate void getExistArchivoActivacionCompletedEventHandler(object sender, getExistArchivoActivacionCompletedEventArgs e);
}
