/*
 * Holds loan header values as auto-properties behind the IPrestamoDetalladoBO interface, marked
 * for binary and SOAP serialization like the other records here. The only constructor takes a
 * flag: false leaves every property at its type default, and true seeds a starting set of values
 * before the caller fills in the rest.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
   [Serializable()]
   [System.Runtime.Remoting.Metadata.SoapType
    (XmlNamespace = "http://ProfitPlus/")]
   public class UControlPrestamo : IPrestamoDetalladoBO
   {
      /// <summary>
      /// With true, both dates become DateTime.Today (the local date at midnight), Frecuencia,
      /// Cuotas and Tip_Inte become 1, strings become empty rather than null, and amounts become 0.
      /// FechaUltimoAbonoCancelado, SaldoCapital, the four list counters, FechaUltimaCuotaCancelada
      /// and Campo1 to Campo8 are not touched, so they stay null or 0 either way.
      /// </summary>
      public UControlPrestamo(bool valoresPorDefecto)
      {
         if (!valoresPorDefecto)
            return;

         this.Pk_Co_presdet = 0;
         this.Fecha = DateTime.Today;
         this.Cod_Emp = string.Empty;
         this.Fecha_Pres = DateTime.Today;
         this.AsignaNomi = false;
         this.Monto = 0;
         this.Frecuencia = 1;
         this.Interes = 0;
         this.Cuotas = 1;
         this.Canceladas = 0;
         this.MontoCuota = 0;
         this.MontoInteres = 0;
         this.Abonado = 0;
         this.InteresPag = 0;
         this.Saldo = 0;
         this.Co_TipoPrest = string.Empty;
         this.Status = false;
         // new DateTime?() is the null value, so SuspenFecha is set explicitly to null, the same
         // as its default.
         this.SuspenFecha = new DateTime?();
         this.Comentario = string.Empty;
         this.Tip_Inte = 1;
         this.Neto = 0;
      }

      public DateTime? FechaUltimoAbonoCancelado { get; set; }

      public int Pk_Co_presdet { get; set; }

      public DateTime Fecha { get; set; }

      public string Cod_Emp { get; set; }

      public DateTime Fecha_Pres { get; set; }

      public bool AsignaNomi { get; set; }

      public decimal Monto { get; set; }

      public int Frecuencia { get; set; }

      public decimal Interes { get; set; }

      public int Cuotas { get; set; }

      public int Canceladas { get; set; }

      public decimal MontoCuota { get; set; }

      public decimal MontoInteres { get; set; }

      public decimal Abonado { get; set; }

      public decimal InteresPag { get; set; }

      public decimal Saldo { get; set; }

      public string Co_TipoPrest { get; set; }

      public bool Status { get; set; }

      public DateTime? SuspenFecha { get; set; }

      public string Comentario { get; set; }

      public int Tip_Inte { get; set; }

      public decimal Neto { get; set; }

      public int CantidadAbonosEnLista { get; set; }

      public int CantidadAbonosCanceladosEnLista { get; set; }

      public int CantidadCuotasEnLista { get; set; }

      public int CantidadCuotasCanceladasEnLista { get; set; }

      public DateTime? FechaUltimaCuotaCancelada { get; set; }

      public decimal SaldoCapital { get; set; }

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
