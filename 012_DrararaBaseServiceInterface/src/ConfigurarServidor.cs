/*
 * Each property reads the product code, name or revision from AppSettings on every access and
 * gives null when the key is absent.
 */
using System.Configuration;

namespace Drarara.Base.ServiceInterface
{
    public static class ConfigurarServidor
    {
        public static string CodigoProducto { get { return ConfigurationManager.AppSettings["CodigoProducto"]; } }
        public static string NombreProducto { get { return ConfigurationManager.AppSettings["NombreProducto"]; } }
        public static string ProductoRevision { get { return ConfigurationManager.AppSettings["ProductoRevision"]; } }
    }
}
