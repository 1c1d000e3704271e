using System.Configuration;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Additional requirements of the Masterprofit service, loaded like the other XxxRA of the data interface:
    /// the dll and the class come from the MasterprofitDllLocalEntidadData / MasterprofitEntidadAdicionalData settings.
    /// </summary>
    public class MasterprofitRA : BaseRA<IPKBaseBO, IBaseBO>
    {
        protected override string ObtenerDllLocalEntidad()
        {
            return ConfigurationManager.AppSettings["MasterprofitDllLocalEntidadData"] ?? "";
        }

        protected override string ObtenerEntidadAdicional()
        {
            return ConfigurationManager.AppSettings["MasterprofitEntidadAdicionalData"] ?? "";
        }
    }
}
