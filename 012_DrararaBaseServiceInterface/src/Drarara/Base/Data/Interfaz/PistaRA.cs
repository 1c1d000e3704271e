using System.Configuration;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Additional requirements of the Pista service, loaded like the other XxxRA of the data interface:
    /// the dll and the class come from the PistaDllLocalEntidadData / PistaEntidadAdicionalData settings.
    /// </summary>
    public class PistaRA : BaseRA<IPKBaseBO, IPistaBO>
    {
        protected override string ObtenerDllLocalEntidad()
        {
            return ConfigurationManager.AppSettings["PistaDllLocalEntidadData"] ?? "";
        }

        protected override string ObtenerEntidadAdicional()
        {
            return ConfigurationManager.AppSettings["PistaEntidadAdicionalData"] ?? "";
        }
    }
}
