using System.Configuration;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Additional requirements of the IFCombo service, loaded like the other XxxRA of the data interface:
    /// the dll and the class come from the IFComboDllLocalEntidadData / IFComboEntidadAdicionalData settings.
    /// </summary>
    public class IFComboRA : BaseRA<IPKBaseBO, IBaseBO>
    {
        protected override string ObtenerDllLocalEntidad()
        {
            return ConfigurationManager.AppSettings["IFComboDllLocalEntidadData"] ?? "";
        }

        protected override string ObtenerEntidadAdicional()
        {
            return ConfigurationManager.AppSettings["IFComboEntidadAdicionalData"] ?? "";
        }
    }
}
