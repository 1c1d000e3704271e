/*
 * Declares get/set properties for a row with two integers, Pk_Reci_Num and Pk_Reng_Num, contract
 * and employee codes, a concept code with a decimal amount and an integer type, and integer fields
 * such as Numero_Vacaciones and Numero_Prestamo. IReciboBO declares Pk_Reci_Num under the same
 * name.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface INominaBO
    {
        #region Propiedades

        int Pk_Reci_Num { get; set; }
        int Pk_Reng_Num { get; set; }
        string Co_Cont { get; set; }
        string Cod_Emp { get; set; }
        DateTime Fecha_Inicio { get; set; }
        DateTime Fecha_Emision { get; set; }
        string Co_Conce { get; set; }
        /// <summary>
        /// Declared as decimal, so base-10 amounts like 0.10 are held exactly. Auxiliar_Numero is
        /// the same.
        /// </summary>
        decimal Monto_Concepto { get; set; }
        int Tipo_Concepto { get; set; }
        int Numero_Vacaciones { get; set; }
        int Numero_NovedadDia { get; set; }
        int Numero_NovedadHora { get; set; }
        int Numero_Prestamo { get; set; }
        string Auxiliar_Caracter { get; set; }
        decimal Auxiliar_Numero { get; set; }
        string Comentario { get; set; }
        string Dis_Cen { get; set; }
        int Numero_Comprobante { get; set; }
        /// <summary>
        /// Nullable, unlike Fecha_Inicio and Fecha_Emision. Fecha_Inicio_Pago and Fecha_Fin_Pago
        /// are nullable too.
        /// </summary>
        DateTime? Fecha_Comprobante { get; set; }
        DateTime? Fecha_Inicio_Pago { get; set; }
        DateTime? Fecha_Fin_Pago { get; set; }
        int Num_ContPres { get; set; }

        #endregion
    }
}
