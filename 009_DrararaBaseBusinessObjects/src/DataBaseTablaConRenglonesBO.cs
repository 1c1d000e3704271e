/*
 * Extends the audit base with a parent key, a fixed set of scratch fields, a list of child objects
 * typed by the PKRGL row-key parameter, and its own name-to-value dictionary. The scratch fields
 * are five strings and four each of int, decimal and DateTime. Every member is a plain
 * auto-property or a simple backing field, so nothing here validates values or requires a call
 * order.
 */
using System;
using System.Collections.Generic;

using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
   [Serializable]
   public class DataBaseTablaConRenglonesBO<PKRGL> : DataBaseBO, IDataBaseTablaConRenglonesBO<PKRGL> where PKRGL : IPKRenglonBO
   {
      private string _CampoActualizarString1;

      public object Pk_Padre
      {
         get;
         set;
      }

      public string CampoActualizarString1
      {
         get;
         set;
      }

      public string CampoActualizarString2
      {
         get;
         set;
      }

      public string CampoActualizarString3
      {
         get;
         set;
      }

      public string CampoActualizarString4
      {
         get;
         set;
      }

      public string CampoActualizarString5
      {
         get;
         set;
      }

      public int CampoActualizarInt1
      {
         get;
         set;
      }

      public int CampoActualizarInt2
      {
         get;
         set;
      }

      public int CampoActualizarInt3
      {
         get;
         set;
      }

      public int CampoActualizarInt4
      {
         get;
         set;
      }

      public decimal CampoActualizarDecimal1
      {
         get;
         set;
      }

      public decimal CampoActualizarDecimal2
      {
         get;
         set;
      }

      public decimal CampoActualizarDecimal3
      {
         get;
         set;
      }

      public decimal CampoActualizarDecimal4
      {
         get;
         set;
      }

      public DateTime CampoActualizarDateTime1
      {
         get;
         set;
      }

      public DateTime CampoActualizarDateTime2
      {
         get;
         set;
      }

      public DateTime CampoActualizarDateTime3
      {
         get;
         set;
      }

      public DateTime CampoActualizarDateTime4
      {
         get;
         set;
      }

      /// <summary>
      /// Not initialized here, so it is null until a caller assigns a list.
      /// </summary>
      public List<IDataBaseProcBO<PKRGL>> ListaDataBaseBO
      {
         get;
         set;
      }

      /// <summary>
      /// Hides the PropsValor inherited from DataBaseBO. Code that holds this object as a
      /// DataBaseBO reads the base dictionary, which is a separate instance from this one.
      /// </summary>
      private Dictionary<string, object> _PropsValor = new Dictionary<string, object>();
      public Dictionary<string, object> PropsValor
      {
         get
         {
            return _PropsValor;
         }
         set
         {
            if (this._PropsValor != value)
            {
               this._PropsValor = value;
            }
         }
      }
   }
}
