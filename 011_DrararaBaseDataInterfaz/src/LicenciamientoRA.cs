using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de LicenciamientoRA
    /// </summary>
    public class LicenciamientoRA : BaseRA<IPKLicenciamientoBO, ILicenciamientoBO>, ILicenciamientoRA
    {
        /// <summary>
        /// Nombre de la DLL remota que contiene la entidad adicional
        /// Ejemplo: private const string nombreDll = "ReglaAplicacionDataRA.dll" Donde ReglaAplicacionDataRA.dll es el nombre de la Dll
        /// </summary>
        protected override string ObtenerDllLocalEntidad()
        {
            // A blank value makes BaseRA use the shared DllAdicionalData assembly instead.
            // Licensing rules can live in their own assembly or in the common one.
            return ConfiguradorDataInterfazRA.LicenciamientoDllLocalEntidadData;
        }

        /// <summary>
        ///  La otra Data llamada adicional
        ///  NombreProyecto.carpeta.NombreClase 
        ///  Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
        ///  Donde Drarara.Seguridad.Data.ReglaAplicacionDataRA es el espacio de nombre que contiene la entidad de la Data
        /// </summary>
        protected override string ObtenerEntidadAdicional()
        {
            // This must be a full type name inside the chosen assembly. If it is blank or wrong,
            // no instance is created and the licensing hooks do nothing.
            return ConfiguradorDataInterfazRA.LicenciamientoEntidadAdicionalData;
        }

        /// <summary>
        /// Constructor de la DataInterfaz
        /// </summary>
        public LicenciamientoRA()
            : base()
        { 
        }
    }
}
