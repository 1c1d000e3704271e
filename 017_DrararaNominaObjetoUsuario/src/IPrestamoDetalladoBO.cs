/*
 * Declares settable decimal amounts, counts, dates and flags, plus six get-only members whose
 * values implementing classes provide. Code that works through this interface can read those six
 * but cannot assign them.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IPrestamoDetalladoBO
    {
        #region Propiedades

        int Pk_Co_presdet { get; set; }
        DateTime Fecha { get; set; }
        string Cod_Emp { get; set; }
        DateTime Fecha_Pres { get; set; }
        bool AsignaNomi { get; set; }
        decimal Monto { get; set; }
        int Frecuencia { get; set; }
        decimal Interes { get; set; }
        int Cuotas { get; set; }
        int Canceladas { get; set; }
        decimal MontoCuota { get; set; }
        decimal MontoInteres { get; set; }
        decimal Abonado { get; set; }
        decimal InteresPag { get; set; }
        decimal Saldo { get; set; }
        string Co_TipoPrest { get; set; }
        bool Status { get; set; }
        /// <summary>
        /// Nullable, so it can be left null, while Fecha and Fecha_Pres cannot.
        /// </summary>
        DateTime? SuspenFecha { get; set; }
        string Comentario { get; set; }
        int Tip_Inte { get; set; }

        decimal Neto { get; set; }

        /// <summary>
        /// Get-only in the interface. An implementing class decides how these four counts,
        /// FechaUltimaCuotaCancelada and SaldoCapital are produced, and any setter it adds cannot
        /// be reached through this interface.
        /// </summary>
        int CantidadAbonosEnLista { get; }
        int CantidadAbonosCanceladosEnLista { get; }
        int CantidadCuotasEnLista { get; }
        int CantidadCuotasCanceladasEnLista { get; }
        DateTime? FechaUltimaCuotaCancelada { get; }
        decimal SaldoCapital { get; }
        #endregion
    }
}
