/*
 * Holds supplier search criteria as auto-properties only. These are the shared search field,
 * value, entity type and option, the advanced and AND switches, a date range, and values for type,
 * RIF, zone, segment and account, each paired by name with an Aplica_ boolean.
 */
using System;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
   [Serializable]
   public class FiltroProveedorBO : IFiltroProveedorBO
   {
      /// <summary>
      /// Nothing is set here, so the strings and Entidad are null, both dates are DateTime.MinValue
      /// and every boolean is false.
      /// </summary>
      public FiltroProveedorBO()
      {

      }

      public string CampoBusqueda { get; set; }
      public string ValorBusqueda { get; set; }
      public Type Entidad { get; set; }
      public int OpcionBusqueda { get; set; }
      public bool Avanzada { get; set; }
      public bool UsaOperadorLogicoAND { get; set; }
      public bool Inactivo { get; set; }
      public bool Nacional { get; set; }
      public DateTime Fecha_Desde { get; set; }
      public DateTime Fecha_Hasta { get; set; }
      public string Tipo { get; set; }
      public string RIF { get; set; }
      public string Zona { get; set; }
      public string Segmento { get; set; }
      public string Cta_ing { get; set; }
      public bool Aplica_Inactivo { get; set; }
      public bool Aplica_Nacional { get; set; }
      public bool Aplica_Fecha { get; set; }
      public bool Aplica_Tipo { get; set; }
      public bool Aplica_RIF { get; set; }
      public bool Aplica_Zona { get; set; }
      public bool Aplica_Segmento { get; set; }
      public bool Aplica_Cta_ing { get; set; }
   }
}
