/*
 * Declares a record with an integer key, Desde and Hasta dates, an integer Dias and the flags
 * Remunerado and Reportar_ss. INovedadesPorHoraBO has a decimal Horas in place of Dias and lacks
 * both flags.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface INovedadesPorDiaBO

        {
        #region Propiedades

        int Pk_Co_Novedad_Dia { get; set; }
        string Des_Novedad_Dia { get; set; }
        int Causa { get; set; }
        DateTime Fecha_Registro { get; set; }
        DateTime Desde { get; set; }
        DateTime Hasta { get; set; }
        bool Remunerado { get; set; }
        string Cod_emp { get; set; }
        /// <summary>
        /// Declared separately from Desde and Hasta, and nothing in the interface ties the count to
        /// those dates.
        /// </summary>
        int Dias { get; set; }
        string Autorizado_Por { get; set; }
        string Co_Tipoaus { get; set; }
        bool Reportar_ss { get; set; }
        string Comentario { get; set; }

        #endregion
    }
}
