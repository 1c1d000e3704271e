/*
 * Declares a record with an integer key, Desde and Hasta dates, a decimal Horas and string codes.
 * Unlike INovedadesPorDiaBO, it has no Remunerado or Reportar_ss flag.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface INovedadesPorHoraBO

    {
        #region Propiedades

        int Pk_Co_Novedad_Hora { get; set; }
        string Des_Novedad_Hora { get; set; }
        int Causa { get; set; }
        DateTime Fecha_Registro { get; set; }
        DateTime Desde { get; set; }
        DateTime Hasta { get; set; }
        string Cod_emp { get; set; }
        /// <summary>
        /// Declared as decimal, so fractional hours such as 1.5 are held exactly.
        /// </summary>
        decimal Horas { get; set; }
        string Autorizado_Por { get; set; }
        string Co_Tipoaus { get; set; }
        string Comentario { get; set; }

        #endregion
    }
}
