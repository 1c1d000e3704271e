using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Drarara.BusinessObject.GenericoServices
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void EjecutarComandoSqlDataSetCompletedEventHandler(object sender, EjecutarComandoSqlDataSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void EjecutarSpDataSetCompletedEventHandler(object sender, EjecutarSpDataSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void EliminarProcesosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void EstadoProcesosCompletedEventHandler(object sender, EstadoProcesosCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerObjetoCompletedEventHandler(object sender, ObtenerObjetoCompletedEventArgs e);
}
