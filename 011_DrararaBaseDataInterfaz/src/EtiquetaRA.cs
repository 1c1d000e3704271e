using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de EtiquetaRA
    /// </summary>
    public class EtiquetaRA : BaseRA<IPKEtiquetaBO, IEtiquetaBO>, IEtiquetaRA
    {
        /// <summary>
        /// Nombre de la DLL remota que contiene la entidad adicional
        /// Ejemplo: private const string nombreDll = "ReglaAplicacionDataRA.dll" Donde ReglaAplicacionDataRA.dll es el nombre de la Dll
        /// </summary>
        protected override string ObtenerDllLocalEntidad()
        {
            // This names the assembly for label rules. A blank value falls back to the shared
            // DllAdicionalData setting.
            return ConfiguradorDataInterfazRA.EtiquetaDllLocalEntidadData;
        }

        /// <summary>
        ///  La otra Data llamada adicional
        ///  NombreProyecto.carpeta.NombreClase 
        ///  Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
        ///  Donde Drarara.Seguridad.Data.ReglaAplicacionDataRA es el espacio de nombre que contiene la entidad de la Data
        /// </summary>
        protected override string ObtenerEntidadAdicional()
        {
            // This is the full type name of the label rule class. If it does not match a type in
            // the assembly, the label hooks do nothing.
            return ConfiguradorDataInterfazRA.EtiquetaEntidadAdicionalData;
        }

        /// <summary>
        /// Constructor de la DataInterfaz
        /// </summary>
        public EtiquetaRA()
            : base()
        { 
        }
    }
}
