using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Drarara.BusinessObject.ComprobantePresupuestoServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ActualizarCompletedEventHandler(object sender, ActualizarCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerAnteriorCompletedEventHandler(object sender, ObtenerAnteriorCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerObjetoCompletedEventHandler(object sender, ObtenerObjetoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerPrimeroCompletedEventHandler(object sender, ObtenerPrimeroCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerSiguienteCompletedEventHandler(object sender, ObtenerSiguienteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerUltimoCompletedEventHandler(object sender, ObtenerUltimoCompletedEventArgs e);
}
