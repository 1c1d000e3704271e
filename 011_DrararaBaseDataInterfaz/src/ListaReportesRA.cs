using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de ListaReportesRA
    /// </summary>
    public class ListaReportesRA : BaseRA<IPKListaReportesBO, IListaReportesBO>, IListaReportesRA
    {
        /// <summary>
        /// Nombre de la DLL remota que contiene la entidad adicional
        /// Ejemplo: private const string nombreDll = "ReglaAplicacionDataRA.dll" Donde ReglaAplicacionDataRA.dll es el nombre de la Dll
        /// </summary>
        protected override string ObtenerDllLocalEntidad()
        {
            // This names the assembly for report list rules. A blank value falls back to the
            // shared DllAdicionalData setting.
            return ConfiguradorDataInterfazRA.ListaReportesDllLocalEntidadData;
        }

        /// <summary>
        ///  La otra Data llamada adicional
        ///  NombreProyecto.carpeta.NombreClase 
        ///  Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
        ///  Donde Drarara.Seguridad.Data.ReglaAplicacionDataRA es el espacio de nombre que contiene la entidad de la Data
        /// </summary>
        protected override string ObtenerEntidadAdicional()
        {
            // This is the full type name of the report list rule class. It must implement IBaseRA
            // with the report list key and entity types.
            return ConfiguradorDataInterfazRA.ListaReportesEntidadAdicionalData;
        }

        /// <summary>
        /// Constructor de la DataInterfaz
        /// </summary>
        public ListaReportesRA()
            : base()
        { 
        }
    }
}
