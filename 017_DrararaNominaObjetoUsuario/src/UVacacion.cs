#region

using System;
using System.Runtime.Remoting.Metadata;

#endregion

namespace Drarara.Nomina.Objeto.Usuario
{
	/// <summary>
	/// Vacation record sent through SOAP serialization to the business layer (VacacionBO holds one).
	/// </summary>
	[Serializable]
	[SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UVacacion : IVacacionBO
    {
        /// <summary>
        /// With false every property keeps its type default; with true the values are those of
        /// VacacionBO.ValoresPorDefecto: Fecha, Desde and Hasta today, zero days, empty texts.
        /// </summary>
        public UVacacion(bool valoresPorDefecto)
        {
            if (!valoresPorDefecto) return;
            Pk_Co_vacaci = 0;
            Motivo = String.Empty;
            Fecha = DateTime.Today;
            Desde = Fecha;
            Hasta = Desde;
            Dias = 0;
            Colectiva = false;
            Cod_Emp = String.Empty;
            Autorizado_Por = String.Empty;
            Co_Cont = String.Empty;
            Co_Depart_Desde = String.Empty;
            Co_Depart_Hasta = String.Empty;
            Trabajadores = String.Empty;
        }

        public int Pk_Co_vacaci { get; set; }

        public string Co_Calen { get; set; }

        public bool Dia_Laborable { get; set; }

        public string Motivo { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime Desde { get; set; }

        public DateTime Hasta { get; set; }

        public bool Colectiva { get; set; }

        public string Cod_Emp { get; set; }

        public int Dias { get; set; }

        public string Autorizado_Por { get; set; }

        public string Co_Cont { get; set; }

        public string Co_Depart_Desde { get; set; }

        public string Co_Depart_Hasta { get; set; }

        public string Trabajadores { get; set; }

        public string Campo1 { get; set; }
        public string Campo2 { get; set; }
        public string Campo3 { get; set; }
        public string Campo4 { get; set; }
        public string Campo5 { get; set; }
        public string Campo6 { get; set; }
        public string Campo7 { get; set; }
        public string Campo8 { get; set; }
    }
}
