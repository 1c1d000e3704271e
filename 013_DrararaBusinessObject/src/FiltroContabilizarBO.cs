/*
 * Holds filter values as a serializable object with no behaviour: each public property reads and
 * writes one private field directly, with no validation or checks between paired Desde and Hasta
 * values.
 */
using System;

namespace Drarara.BusinessObject
{
   /// <summary>
   /// Serialization covers every field, and each one is a bool, DateTime or String.
   /// </summary>
   [Serializable()]
   public class FiltroContabilizarBO
   {
      private bool _Avanzada;
      private DateTime _Fec_Emis_Desde;
      private DateTime _Fec_Emis_Hasta;
      /// <summary>
      /// Until set, each DateTime field holds DateTime.MinValue and each String field holds null,
      /// since the empty constructor assigns nothing.
      /// </summary>
      private DateTime _FechaDesde;
      private DateTime _FechaHasta;
      private DateTime _FechaCompDesde;
      private DateTime _FechaCompHasta;
      private String _Nro_Comprobante;
      private String _Agrupamiento;
      private String _Estatus;

      public FiltroContabilizarBO()
      {
      }

      public bool Avanzada
      {
         get { return _Avanzada; }
         set { _Avanzada = value; }
      }

      public DateTime Fec_Emis_Desde
      {
         get { return _Fec_Emis_Desde; }
         set { _Fec_Emis_Desde = value; }
      }

      public DateTime Fec_Emis_Hasta
      {
         get { return _Fec_Emis_Hasta; }
         set { _Fec_Emis_Hasta = value; }
      }

      /// <summary>
      /// Fec_Desde and Fec_Hasta wrap _FechaDesde and _FechaHasta, so the property and field names
      /// differ here, as they do for Fec_Comp_Desde and Fec_Comp_Hasta.
      /// </summary>
      public DateTime Fec_Desde
      {
         get { return _FechaDesde; }
         set { _FechaDesde = value; }
      }

      public DateTime Fec_Hasta
      {
         get { return _FechaHasta; }
         set { _FechaHasta = value; }
      }

      public DateTime Fec_Comp_Desde
      {
         get { return _FechaCompDesde; }
         set { _FechaCompDesde = value; }
      }

      public DateTime Fec_Comp_Hasta
      {
         get { return _FechaCompHasta; }
         set { _FechaCompHasta = value; }
      }

      public String Nro_Comprobante
      {
         get { return _Nro_Comprobante; }
         set { _Nro_Comprobante = value; }
      }

      public String Agrupamiento
      {
         get { return _Agrupamiento; }
         set { _Agrupamiento = value; }
      }

      public String Estatus
      {
         get { return _Estatus; }
         set { _Estatus = value; }
      }
   }
}
