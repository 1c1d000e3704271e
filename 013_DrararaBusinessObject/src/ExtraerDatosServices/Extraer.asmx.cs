using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Drarara.BusinessObject.ExtraerDatosServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.7905")]
    public delegate void ActualizarCompletedEventHandler(object sender, ActualizarCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.7905")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.7905")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.7905")]
    public delegate void ExtraerCompletedEventHandler(object sender, ExtraerCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.7905")]
    public delegate void ObtenerObjetoCompletedEventHandler(object sender, ObtenerObjetoCompletedEventArgs e);
}
