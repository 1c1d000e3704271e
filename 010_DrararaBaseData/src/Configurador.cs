/*
 * Exposes appSettings entries from the application configuration as static properties, reading
 * them again on every access, so nothing is cached. Missing text keys give an empty string;
 * missing numeric keys give "1" for the timeouts and "0" for the pool sizes.
 */
using System;
using System.Configuration;

namespace Drarara.Base.Data
{
    public static class Configurador
    {
        public static String CodigoProducto
        {
            get
            {
                return ConfigurationManager.AppSettings["CodigoProducto"] ?? "";                
            }
        }

        public static Int32 TiempoEsperaConexion
        {
            get
            {                
                // Convert.ToInt32 throws FormatException when the setting exists but is not an
                // integer; no range check is made.
                return Convert.ToInt32(ConfigurationManager.AppSettings["TiempoEsperaConexion"] ?? "1");
            }
        }

        public static String UbicacionServicesNom
        {
            get
            {
                return Convert.ToString(ConfigurationManager.AppSettings["UbicacionServicesNom"] ?? "");
            }
        }

        public static string Pk_Cod_Usuario
        {
            get { return Convert.ToString(ConfigurationManager.AppSettings["Pk_Cod_Usuario"] ?? ""); }
        }
        public static string Pk_Password
        {            
            get { return Convert.ToString(ConfigurationManager.AppSettings["Pk_Password"] ?? "");}
        }

        public static Int32 TiempoEsperaCommand
        {
            get
            {
                // The data classes use this as SqlCommand.CommandTimeout, which is in seconds, so
                // a missing key gives a 1-second timeout.
                return Convert.ToInt32(ConfigurationManager.AppSettings["TiempoEsperaCommand"] ?? "1");
            }
        }
        public static Int32 TiempoEsperaCommandProcesos
        {
            get
            {
                return Convert.ToInt32(ConfigurationManager.AppSettings["TiempoEsperaCommandProcesos"] ?? "1");
            }
        }

        public static Int32 TamahoMaximoPool
        {
            get
            {
                // Reads the key MaxPool, which is not the property's name.
                return Convert.ToInt32(ConfigurationManager.AppSettings["MaxPool"] ?? "0");
            }
        }

        public static Int32 TamahoMinimoPool
        {
            get
            {
                return Convert.ToInt32(ConfigurationManager.AppSettings["MinPool"] ?? "0");
            }
        }
    }
}
