using System.Configuration;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Additional requirements of the Semaforo service, loaded like the other XxxRA of the data interface:
    /// the dll and the class come from the SemaforoDllLocalEntidadData / SemaforoEntidadAdicionalData settings.
    /// </summary>
    public class SemaforoRA : BaseRA<IPKBaseBO, IBaseBO>
    {
        protected override string ObtenerDllLocalEntidad()
        {
            return ConfigurationManager.AppSettings["SemaforoDllLocalEntidadData"] ?? "";
        }

        protected override string ObtenerEntidadAdicional()
        {
            return ConfigurationManager.AppSettings["SemaforoEntidadAdicionalData"] ?? "";
        }
    }
}
