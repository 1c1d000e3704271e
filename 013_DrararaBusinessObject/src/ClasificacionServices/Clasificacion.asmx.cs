using System.CodeDom.Compiler;

namespace Drarara.BusinessObject.ClasificacionServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ActualizarCompletedEventHandler(object sender, ActualizarCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerAnteriorCompletedEventHandler(object sender, ObtenerAnteriorCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerObjetoCompletedEventHandler(object sender, ObtenerObjetoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerPrimeroCompletedEventHandler(object sender, ObtenerPrimeroCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerProximoCodigoCompletedEventHandler(object sender, ObtenerProximoCodigoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerSiguienteCompletedEventHandler(object sender, ObtenerSiguienteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerUltimoCompletedEventHandler(object sender, ObtenerUltimoCompletedEventArgs e);
}
