/*
 * Serializable record for an hour novelty for one employee: a cause, a from/to range, a decimal
 * hour count, an absence type and who authorized it. The constructor with true fills defaults
 * starting today; with false everything keeps the type's default values.
 */
#region

using System;
using System.Runtime.Remoting.Metadata;

#endregion

namespace Drarara.Nomina.Objeto.Usuario
{
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UNovedadesPorHora : INovedadesPorHoraBO
    {
        public UNovedadesPorHora(bool valoresPorDefecto)
        {
            if (!valoresPorDefecto) return;
            Pk_Co_Novedad_Hora = 0;
            Causa = 0;
            Fecha_Registro = DateTime.Today;
            // The default range covers a full day, while Horas starts at 0.
            Hasta = DateTime.Today.AddDays(1);
            Desde = DateTime.Today;
            Horas = 0;

            Cod_emp = string.Empty;
            Autorizado_Por = string.Empty;
            Comentario = string.Empty;
            Co_Tipoaus = string.Empty;
        }

        public int Pk_Co_Novedad_Hora { get; set; }

        /// <summary>
        /// The constructor never sets this, so it stays null even with defaults.
        /// </summary>
        public string Des_Novedad_Hora { get; set; }

        public int Causa { get; set; }

        public DateTime Fecha_Registro { get; set; }

        public DateTime Desde { get; set; }

        public DateTime Hasta { get; set; }

        public string Cod_emp { get; set; }

        public decimal Horas { get; set; }

        public string Autorizado_Por { get; set; }

        public string Co_Tipoaus { get; set; }

        public string Comentario { get; set; }
    }
}
