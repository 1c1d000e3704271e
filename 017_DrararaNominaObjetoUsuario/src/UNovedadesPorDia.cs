/*
 * Serializable record for a day novelty for one employee: a cause, a from/to range, a day count, a
 * paid flag, an absence type and who authorized it. The constructor with true fills a one-day
 * default starting today. With false, the text properties stay null and the dates stay
 * DateTime.MinValue.
 */
#region

using System;
using System.Runtime.Remoting.Metadata;

#endregion

namespace Drarara.Nomina.Objeto.Usuario
{
	[Serializable]
	[SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UNovedadesPorDia : INovedadesPorDiaBO
    {
        public UNovedadesPorDia(bool valoresPorDefecto)
        {
            if (!valoresPorDefecto) return;
            Pk_Co_Novedad_Dia = 0;
            Causa = 0;
            Fecha_Registro = DateTime.Today;
            // Hasta is one day after Desde, which matches the default Dias = 1.
            Hasta = DateTime.Today.AddDays(1);
            Desde = DateTime.Today;
            Dias = 1;
            Remunerado = false;
            Cod_emp = String.Empty;
            Autorizado_Por = String.Empty;
            Reportar_ss = false;
            Comentario = String.Empty;
            Co_Tipoaus = String.Empty;
        }

        public int Pk_Co_Novedad_Dia { get; set; }

        /// <summary>
        /// The constructor never sets this, so it stays null even with defaults.
        /// </summary>
        public string Des_Novedad_Dia { get; set; }

        public int Causa { get; set; }

        public DateTime Fecha_Registro { get; set; }

        public DateTime Desde { get; set; }

        public DateTime Hasta { get; set; }

        public bool Remunerado { get; set; }

        public string Cod_emp { get; set; }

        public int Dias { get; set; }

        public string Autorizado_Por { get; set; }

        public string Co_Tipoaus { get; set; }

        public bool Reportar_ss { get; set; }

        public string Comentario { get; set; }
    }
}
