using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de CampoAdicionalRA
    /// </summary>
    public class CampoAdicionalRA : BaseRA<IPKCampoAdicionalBO, ICampoAdicionalBO>, ICampoAdicionalRA
    {
        /// <summary>
        /// Nombre de la DLL remota que contiene la entidad adicional
        /// Ejemplo: private const string nombreDll = "ReglaAplicacionDataRA.dll" Donde ReglaAplicacionDataRA.dll es el nombre de la Dll
        /// </summary>
        protected override string ObtenerDllLocalEntidad()
        {
            // This names the assembly for extra field rules. A blank value falls back to the
            // shared DllAdicionalData setting.
            return ConfiguradorDataInterfazRA.CampoAdicionalDllLocalEntidadData;
        }

        /// <summary>
        ///  La otra Data llamada adicional
        ///  NombreProyecto.carpeta.NombreClase 
        ///  Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
        ///  Donde Drarara.Seguridad.Data.ReglaAplicacionDataRA es el espacio de nombre que contiene la entidad de la Data
        /// </summary>
        protected override string ObtenerEntidadAdicional()
        {
            // This is the full type name of the extra field rule class. It must implement IBaseRA
            // with the extra field key and entity types.
            return ConfiguradorDataInterfazRA.CampoAdicionalEntidadAdicionalData;
        }

        /// <summary>
        /// Constructor de la DataInterfaz
        /// </summary>
        public CampoAdicionalRA()
            : base()
        { 
        }
    }
}
