using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de GrupoCampoRA
    /// </summary>
    public class GrupoCampoRA : BaseRA<IPKGrupoCampoBO, IGrupoCampoBO>, IGrupoCampoRA
    {
        /// <summary>
        /// Nombre de la DLL remota que contiene la entidad adicional
        /// Ejemplo: private const string nombreDll = "ReglaAplicacionDataRA.dll" Donde ReglaAplicacionDataRA.dll es el nombre de la Dll
        /// </summary>
        protected override string ObtenerDllLocalEntidad()
        {
            // This names the assembly for field group rules. When blank, BaseRA loads the shared
            // DllAdicionalData assembly instead.
            return ConfiguradorDataInterfazRA.GrupoCampoDllLocalEntidadData;
        }

        /// <summary>
        ///  La otra Data llamada adicional
        ///  NombreProyecto.carpeta.NombreClase 
        ///  Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
        ///  Donde Drarara.Seguridad.Data.ReglaAplicacionDataRA es el espacio de nombre que contiene la entidad de la Data
        /// </summary>
        protected override string ObtenerEntidadAdicional()
        {
            // This is the full type name of the field group rule class. If it is missing or
            // mistyped, isInstanciable reports false.
            return ConfiguradorDataInterfazRA.GrupoCampoEntidadAdicionalData;
        }

        /// <summary>
        /// Constructor de la DataInterfaz
        /// </summary>
        public GrupoCampoRA()
            : base()
        { 
        }
    }
}
