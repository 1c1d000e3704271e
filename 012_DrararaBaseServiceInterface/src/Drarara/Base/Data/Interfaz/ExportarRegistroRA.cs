using System.Configuration;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Additional requirements of the ExportarRegistro service, loaded like the other XxxRA of the data interface:
    /// the dll and the class come from the ExportarRegistroDllLocalEntidadData / ExportarRegistroEntidadAdicionalData settings.
    /// </summary>
    public class ExportarRegistroRA : BaseRA<IPKBaseBO, IExportarRegistroBO>
    {
        protected override string ObtenerDllLocalEntidad()
        {
            return ConfigurationManager.AppSettings["ExportarRegistroDllLocalEntidadData"] ?? "";
        }

        protected override string ObtenerEntidadAdicional()
        {
            return ConfigurationManager.AppSettings["ExportarRegistroEntidadAdicionalData"] ?? "";
        }
    }
}
