using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de UnidadTributariaRA
    /// </summary>
    public class UnidadTributariaRA : BaseRA<IPKUnidadTributariaBO, IUnidadTributariaBO>, IUnidadTributariaRA
    {
        /// <summary>
        /// Nombre de la DLL remota que contiene la entidad adicional
        /// Ejemplo: private const string nombreDll = "ReglaAplicacionDataRA.dll" Donde ReglaAplicacionDataRA.dll es el nombre de la Dll
        /// </summary>
        protected override string ObtenerDllLocalEntidad()
        {
            // Tax unit rules use this assembly when it is set. A blank value falls back to the
            // shared DllAdicionalData assembly chosen in BaseRA.
            return ConfiguradorDataInterfazRA.UnidadTributariaDllLocalEntidadData;
        }

        /// <summary>
        ///  La otra Data llamada adicional
        ///  NombreProyecto.carpeta.NombreClase 
        ///  Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
        ///  Donde Drarara.Seguridad.Data.ReglaAplicacionDataRA es el espacio de nombre que contiene la entidad de la Data
        /// </summary>
        protected override string ObtenerEntidadAdicional()
        {
            // This is the full type name created by reflection. The type must implement IBaseRA
            // for tax units, or the hooks are skipped.
            return ConfiguradorDataInterfazRA.UnidadTributariaEntidadAdicionalData;
        }

        /// <summary>
        /// Constructor de la DataInterfaz
        /// </summary>
        public UnidadTributariaRA()
            : base()
        { 
        }
    }
}
