using System.CodeDom.Compiler;
using System.ComponentModel;

#pragma warning disable 1591

namespace Drarara.BusinessObject.ExportarRegistrosServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ExportarRegistrosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
