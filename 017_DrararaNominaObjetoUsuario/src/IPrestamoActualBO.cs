/*
 * Declares a record with an integer key, decimal amounts, the integer counts Cuotas and
 * Canceladas, and five fixed Abono and Fecha pairs. It also has an integer Tip_Inte and eight
 * string Campo slots.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IPrestamoActualBO

    {

        #region Propiedades

        int Pk_Co_presta { get; set; }
        DateTime Fecha { get; set; }
        string Cod_Emp { get; set; }
        DateTime Fecha_Pres { get; set; }
        decimal Monto { get; set; }
        decimal Interes { get; set; }
        int Cuotas { get; set; }
        int Canceladas { get; set; }
        decimal MontoCuota { get; set; }
        decimal CuotaEsp { get; set; }
        decimal MontoInteres { get; set; }
        decimal Abonado { get; set; }
        int Tipo { get; set; }
        bool Status { get; set; }
        string Comentario { get; set; }

        /// <summary>
        /// Five numbered pairs rather than a list: Abono1 goes with Fecha1, Abono2 with Fecha2, and
        /// so on. Each date is nullable, so a pair can carry an amount with no date. Holding a
        /// sixth pair would mean changing this interface and every implementation.
        /// </summary>
        decimal Abono1 { get; set; }
        DateTime? Fecha1 { get; set; }
        decimal Abono2 { get; set; }
        DateTime? Fecha2 { get; set; }
        decimal Abono3 { get; set; }
        DateTime? Fecha3 { get; set; }
        decimal Abono4 { get; set; }
        DateTime? Fecha4 { get; set; }
        decimal Abono5 { get; set; }
        DateTime? Fecha5 { get; set; }

        int Tip_Inte { get; set; }
        string Campo1 { get; set; }
        string Campo2 { get; set; }
        string Campo3 { get; set; }
        string Campo4 { get; set; }
        string Campo5 { get; set; }
        string Campo6 { get; set; }
        string Campo7 { get; set; }
        string Campo8 { get; set; }

        #endregion

    }
}
