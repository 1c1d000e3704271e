/*
 * Holds the criteria for a movement search as auto-properties only. These are the generic search
 * field, value, entity type and option, the advanced and AND switches, and values or ranges for
 * dates, cash box, movement type, payment number, bank, card, account, amount, branch and voucher
 * number. Each value is paired by name with an Aplica_ boolean.
 */
using System;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
   [Serializable]
   public class FiltroMovimientoCajaBO : IFiltroMovimientoCajaBO
   {
      /// <summary>
      /// The constructor sets nothing, so a new instance has null strings and Entidad, zero amounts
      /// and voucher number, DateTime.MinValue dates, and every boolean, including all Aplica_
      /// flags, false.
      /// </summary>
      public FiltroMovimientoCajaBO()
      {

      }

      public string CampoBusqueda { get; set; }
      public string ValorBusqueda { get; set; }
      public Type Entidad { get; set; }
      public int OpcionBusqueda { get; set; }
      public bool Avanzada { get; set; }
      public bool UsaOperadorLogicoAND { get; set; }
      public bool Anulado { get; set; }
      public DateTime Fecha_Desde { get; set; }
      public DateTime Fecha_Hasta { get; set; }
      public string Caja { get; set; }
      public string Tipo_mov { get; set; }
      public string Num_pago { get; set; }
      public string Banco { get; set; }
      public string Tarjeta { get; set; }
      public string Cta_ing { get; set; }
      public decimal Monto_Desde { get; set; }
      public decimal Monto_Hasta { get; set; }
      public string Sucursal { get; set; }
      public long Nro_Comrpobante { get; set; }
      public bool Aplica_Anulado { get; set; }
      public bool Aplica_Fecha { get; set; }
      public bool Aplica_Caja { get; set; }
      public bool Aplica_Tipo_mov { get; set; }
      public bool Aplica_Num_pago { get; set; }
      public bool Aplica_Banco { get; set; }
      public bool Aplica_Tarjeta { get; set; }
      public bool Aplica_Cta_ing { get; set; }
      public bool Aplica_Monto { get; set; }
      public bool Aplica_Sucursal { get; set; }
      public bool Aplica_Nro_Comrpobante { get; set; }

   }
}
