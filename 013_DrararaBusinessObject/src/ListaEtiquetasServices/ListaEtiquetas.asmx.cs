using System.CodeDom.Compiler;

#pragma warning disable 1591

namespace Drarara.BusinessObject.ListaEtiquetasServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerObjetoCompletedEventHandler(object sender, ObtenerObjetoCompletedEventArgs e);
}
