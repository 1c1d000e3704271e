using System;

namespace Drarara.Nomina.Exceptions.ValidarLicencias
{
    /// <summary>
    /// Tells whether a licence serial belongs to a given system. The serial is read as
    /// dash-separated segments, the fourth of which names the system (for example NO20).
    /// </summary>
    public static class ValidarLicencias
    {
        public enum pTipoSitema
        {
            /// <summary>
            /// Licence issued only to present the report.
            /// </summary>
            LCP
        }

        /// <summary>
        /// Message of the last serial that did not belong to the system asked for.
        /// </summary>
        public static string MessageError = string.Empty;

        public static bool ValidarLicencia(string serial, ref string mensaje, pTipoSitema sistema)
        {
            string[] segmentos = (serial ?? string.Empty).Trim().Split('-');
            if (segmentos.Length > 3 && segmentos[3].Trim().Equals(sistema.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            mensaje = "La licencia '" + (serial ?? string.Empty).Trim() + "' no corresponde al sistema " + sistema + ".";
            return false;
        }
    }
}
