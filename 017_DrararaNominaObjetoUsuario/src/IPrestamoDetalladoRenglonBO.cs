/*
 * Declares a row with settable dates, decimal amounts, receipt text and a Pagado flag, plus a
 * read-only Saldo. Its Pk_Co_presdet has the same name as the property on IPrestamoDetalladoBO.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IPrestamoDetalladoRenglonBO

    {

        #region Propiedades

        int Pk_Co_presdet { get; set; }
        DateTime FechaVencimiento { get; set; }
        decimal Capital { get; set; }
        decimal ValorCuota { get; set; }
        decimal Amortizacion { get; set; }
        decimal MontoInteres { get; set; }
        string NumeroRecibo { get; set; }
        string InfoRecibo { get; set; }
        bool Pagado { get; set; }

        /// <summary>
        /// Typed by TipoRenglonPrestamo, which is nested in UControlPrestamoCuota, so this
        /// interface depends on that class.
        /// </summary>
        UControlPrestamoCuota.TipoRenglonPrestamo Tipo { get; set; }

        //dato calculable
        decimal Saldo { get; }

        #endregion


    }
}
