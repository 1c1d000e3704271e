/*
 * Holds one row of a loan's schedule, tagged as Cuota or Abono, and derives its Saldo from two
 * stored amounts rather than storing it.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
   [Serializable()]
   [System.Runtime.Remoting.Metadata.SoapType
    (XmlNamespace = "http://ProfitPlus/")]
   public class UControlPrestamoCuota : IPrestamoDetalladoRenglonBO
   {
      /// <summary>
      /// The members start at 1, so a row built with false has Tipo equal to 0, which matches no
      /// named member.
      /// </summary>
      public enum TipoRenglonPrestamo
      {
         Cuota = 1,
         Abono = 2
      }

      public UControlPrestamoCuota(bool valoresPorDefecto)
      {
        if (!valoresPorDefecto) return;

        this.Pk_Co_presdet = 0;
        this.FechaVencimiento = new DateTime(1900, 1, 1);
        this.Capital = 0;
        this.ValorCuota = 0;
        this.Amortizacion = 0;
        this.MontoInteres = 0;
        this.NumeroRecibo = null;
        this.Pagado = false;
        this.Tipo = TipoRenglonPrestamo.Cuota;
      }

      public int Pk_Reng_Num { get; set; }

      public int Pk_Co_presdet { get; set; }

      public DateTime FechaVencimiento { get; set; }

      public decimal Capital { get; set; }

      public decimal ValorCuota { get; set; }

      public decimal Amortizacion { get; set; }

      public decimal MontoInteres { get; set; }

      public string NumeroRecibo { get; set; }

      public string InfoRecibo { get; set; }

      public bool Pagado { get; set; }

      public TipoRenglonPrestamo Tipo { get; set; }

      /// <summary>
      /// Computed on each read and never stored: Capital 250.125 minus Amortizacion 50 gives
      /// 200.125, which AwayFromZero rounds to 200.13, where the default banker's rounding would
      /// give 200.12.
      /// </summary>
      public decimal Saldo
      {
         get
         {
            return Math.Round(this.Capital - this.Amortizacion, 2, MidpointRounding.AwayFromZero);
         }
      }
   }    
}
