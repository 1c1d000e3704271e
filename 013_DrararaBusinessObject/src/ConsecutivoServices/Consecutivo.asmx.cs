using System.CodeDom.Compiler;

namespace Drarara.BusinessObject.ConsecutivoServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ActualizarCompletedEventHandler(object sender, ActualizarCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerObjetoCompletedEventHandler(object sender, ObtenerObjetoCompletedEventArgs e);
}
