using System.CodeDom.Compiler;

namespace Drarara.BusinessObject.EmpresaServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerObjetoCompletedEventHandler(object sender, ObtenerObjetoCompletedEventArgs e);
}
