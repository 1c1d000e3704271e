using System.Configuration;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de ConfiguradorDataInterfaz
    /// </summary>
    public static class ConfiguradorDataInterfazRA
    {
        /// <summary>
        /// Leyendo la propiedad Dll Adicional la cual es la dll de Data de Referencia 
        /// (Herencia de la DataInterfaz con la Que se deriva) situada en el web.config
        /// </summary>
        public static string DllAdicionalData
        {
            get
            {
                // A missing key is turned into an empty string so callers can use IsNullOrEmpty
                // alone. When this and the per-entity setting are both empty, no rule assembly is
                // loaded. Settings are read on every access, so a change in the configuration file
                // takes effect for objects built after the reload.
                return ConfigurationManager.AppSettings["DllAdicionalData"] ?? "";
            }
        }
        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad Mapa situada en el web.config
        /// </summary>
        public static string MapaDllLocalEntidadData
        {
            get
            {
                // This is used only when not empty. Otherwise BaseRA falls back to
                // DllAdicionalData.
                return ConfigurationManager.AppSettings["MapaDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad Mapa situada en el web.config
        /// </summary> 
        public static string MapaEntidadAdicionalData
        {
            get
            {
                // This must be a full type name. An empty value makes CreateInstance fail or
                // return null, and the failure is logged, not thrown.
                return ConfigurationManager.AppSettings["MapaEntidadAdicionalData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad Etiqueta situada en el web.config
        /// </summary>
        public static string EtiquetaDllLocalEntidadData
        {
            get
            {
                // An empty value means the label entity uses the shared assembly.
                return ConfigurationManager.AppSettings["EtiquetaDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad Etiqueta situada en el web.config
        /// </summary> 
        public static string EtiquetaEntidadAdicionalData
        {
            get
            {
                // This is the full type name of the label rule class. An empty or wrong value
                // leaves the label hooks inactive.
                return ConfigurationManager.AppSettings["EtiquetaEntidadAdicionalData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad Licenciamiento situada en el web.config
        /// </summary>
        public static string LicenciamientoDllLocalEntidadData
        {
            get
            {
                // An empty value means licensing uses the shared assembly.
                return ConfigurationManager.AppSettings["LicenciamientoDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad Licenciamiento situada en el web.config
        /// </summary> 
        public static string LicenciamientoEntidadAdicionalData
        {
            get
            {
                // This is the full type name of the licensing rule class. An empty or wrong value
                // leaves the licensing hooks inactive.
                return ConfigurationManager.AppSettings["LicenciamientoEntidadAdicionalData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad CampoAdicional situada en el web.config
        /// </summary>
        public static string CampoAdicionalDllLocalEntidadData
        {
            get
            {
                // An empty value means extra fields use the shared assembly.
                return ConfigurationManager.AppSettings["CampoAdicionalDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad CampoAdicional situada en el web.config
        /// </summary> 
        public static string CampoAdicionalEntidadAdicionalData
        {
            get
            {
                // This is the full type name of the extra field rule class. An empty or wrong
                // value leaves the hooks inactive.
                return ConfigurationManager.AppSettings["CampoAdicionalEntidadAdicionalData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad Empresa situada en el web.config
        /// </summary>
        public static string EmpresaDllLocalEntidadData
        {
            get
            {
                // An empty value means the company entity uses the shared assembly.
                return ConfigurationManager.AppSettings["EmpresaDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad Empresa situada en el web.config
        /// </summary> 
        public static string EmpresaEntidadAdicionalData
        {
            get
            {
                // This is the full type name of the company rule class. An empty or wrong value
                // leaves the company hooks inactive.
                return ConfigurationManager.AppSettings["EmpresaEntidadAdicionalData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad GrupoCampo situada en el web.config
        /// </summary>
        public static string GrupoCampoDllLocalEntidadData
        {
            get
            {
                // An empty value means field groups use the shared assembly.
                return ConfigurationManager.AppSettings["GrupoCampoDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad GrupoCampo situada en el web.config
        /// </summary> 
        public static string GrupoCampoEntidadAdicionalData
        {
            get
            {
                // This is the full type name of the field group rule class. An empty or wrong
                // value leaves the hooks inactive.
                return ConfigurationManager.AppSettings["GrupoCampoEntidadAdicionalData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad Usuario situada en el web.config
        /// </summary>
        public static string UsuarioDllLocalEntidadData
        {
            get
            {
                // An empty value means users use the shared assembly.
                return ConfigurationManager.AppSettings["UsuarioDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad Usuario situada en el web.config
        /// </summary> 
        public static string UsuarioEntidadAdicionalData
        {
            get
            {
                // The type named here must implement IUsuarioRA for the user-specific hooks to
                // run.
                return ConfigurationManager.AppSettings["UsuarioEntidadAdicionalData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad ListaReportes situada en el web.config
        /// </summary>
        public static string ListaReportesDllLocalEntidadData
        {
            get
            {
                // An empty value means report lists use the shared assembly.
                return ConfigurationManager.AppSettings["ListaReportesDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad ListaReportes situada en el web.config
        /// </summary> 
        public static string ListaReportesEntidadAdicionalData
        {
            get
            {
                // This is the full type name of the report list rule class. An empty or wrong
                // value leaves the hooks inactive.
                return ConfigurationManager.AppSettings["ListaReportesEntidadAdicionalData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la dll local de Data Interfaz de la Entidad UnidadTributaria situada en el web.config
        /// </summary>
        public static string UnidadTributariaDllLocalEntidadData
        {
            get
            {
                // An empty value means tax units use the shared assembly.
                return ConfigurationManager.AppSettings["UnidadTributariaDllLocalEntidadData"] ?? "";
            }
        }

        /// <summary>
        /// Leyendo la Clase de Reglas de Aplicacion de la Entidad UnidadTributaria situada en el web.config
        /// </summary> 
        public static string UnidadTributariaEntidadAdicionalData
        {
            get
            {
                // This is the full type name of the tax unit rule class. An empty or wrong value
                // leaves the tax unit hooks inactive.
                return ConfigurationManager.AppSettings["UnidadTributariaEntidadAdicionalData"] ?? "";
            }
        }
 
    }
}
