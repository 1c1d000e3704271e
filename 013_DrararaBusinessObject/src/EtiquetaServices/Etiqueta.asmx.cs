using System.CodeDom.Compiler;
using System.ComponentModel;

#pragma warning disable 1591

namespace Drarara.BusinessObject.EtiquetaServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ActualizarIdiomaEtiquetaCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
