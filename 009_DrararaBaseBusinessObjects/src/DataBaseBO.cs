/*
 * Holds the audit and concurrency values that persisted records share: the creating and modifying
 * user codes, dates and branch codes, an eight-byte TimeStamp value, two GUIDs and a loose
 * name-to-value dictionary. The constructor gives every field a non-null starting value, so a new
 * instance never exposes a null string or array. Each property wraps its backing field, and its
 * setter stores only when the value differs and raises no notification. The DatabaseColumn
 * attributes on the properties carry the column name, domain and CRUD flags for the data layer.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
   [Serializable]
   public class DataBaseBO : BaseBO, IDataBaseBO
   {
      private string _coUsIn;
      private string _coUsMo;
      private DateTime _feUsIn;
      private DateTime _feUsMo;
      private string _coSucuIn;
      private string _coSucuMo;
      private byte[] _marcaTiempo;
      private Guid _rowguid;
      private Guid _rowGuIdConsulta;
      /// <summary>
      /// Created empty with each instance. The setter accepts null or another dictionary instance,
      /// which replaces the current entries rather than merging with them.
      /// </summary>
      private Dictionary<string, object> _PropsValor = new Dictionary<string, object>();

      public DataBaseBO()
      {
         // Eight zero bytes give the TimeStamp column a non-null array before any row value is
         // assigned.
         MarcaTiempo = new byte[8];
         // Both audit dates start at 1 January 1900 rather than at DateTime.MinValue.
         Fe_Us_In = new DateTime(1900, 1, 1);
         Fe_Us_Mo = new DateTime(1900, 1, 1);
         Co_Us_In = string.Empty;
         Co_Us_Mo = string.Empty;
         Co_Sucu_In = string.Empty;
         Co_Sucu_Mo = string.Empty;
         // new Guid() yields Guid.Empty for both identifiers.
         RowGuId = new Guid();
         RowGuIdConsulta = new Guid();
      }
      #region Propiedades

      [DatabaseTableATR.DatabaseColumnAttribute("validador", DatabaseTableATR.ColumnDomain.TimeStamp, Nullable = false, CRUD = (int)(DatabaseTableATR.CRUD.Select | DatabaseTableATR.CRUD.Update))]
      public byte[] MarcaTiempo
      {
         get
         {
            return _marcaTiempo;
         }

         set
         {
            // This compares array references, not contents: a new array holding the same bytes
            // counts as different and is stored. No event is raised, so the check only skips a
            // redundant store.
            if (_marcaTiempo != value)
            {
               _marcaTiempo = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumnAttribute("fe_Us_In", DatabaseTableATR.ColumnDomain.DateTime, CRUD = (int)(DatabaseTableATR.CRUD.Select | DatabaseTableATR.CRUD.Update))]
      public DateTime Fe_Us_In
      {
         get
         {
            return _feUsIn;
         }

         set
         {
            if (_feUsIn != value)
            {
               _feUsIn = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumnAttribute("fe_Us_Mo", DatabaseTableATR.ColumnDomain.DateTime, CRUD = (int)(DatabaseTableATR.CRUD.Select | DatabaseTableATR.CRUD.Update))]
      public DateTime Fe_Us_Mo
      {
         get
         {
            return _feUsMo;
         }

         set
         {
            if (_feUsMo != value)
            {
               _feUsMo = value;
            }
         }
      }

      /// <summary>
      /// CRUD = 0 sets no operation flags on this column, unlike the Select|Update audit dates; the
      /// other three user and branch codes carry the same setting.
      /// </summary>
      [DatabaseTableATR.DatabaseColumnAttribute("co_Us_In", DatabaseTableATR.ColumnDomain.VarChar, CRUD = 0)]
      public string Co_Us_In
      {
         get
         {
            return _coUsIn;
         }

         set
         {
            if (_coUsIn != value)
            {
               _coUsIn = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumnAttribute("co_Us_Mo", DatabaseTableATR.ColumnDomain.VarChar, CRUD = 0)]
      public string Co_Us_Mo
      {
         get
         {
            return _coUsMo;
         }

         set
         {
            if (_coUsMo != value)
            {
               _coUsMo = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumnAttribute("co_sucu_In", DatabaseTableATR.ColumnDomain.VarChar, CRUD = 0)]
      public string Co_Sucu_In
      {
         get
         {
            return _coSucuIn;
         }

         set
         {
            if (_coSucuIn != value)
            {
               _coSucuIn = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumnAttribute("co_sucu_Mo", DatabaseTableATR.ColumnDomain.VarChar, CRUD = 0)]
      public string Co_Sucu_Mo
      {
         get
         {
            return _coSucuMo;
         }

         set
         {
            if (_coSucuMo != value)
            {
               _coSucuMo = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumnAttribute("rowguid", DatabaseTableATR.ColumnDomain.Guid, CRUD = (int)(DatabaseTableATR.CRUD.Select | DatabaseTableATR.CRUD.Update))]
      public Guid RowGuId
      {
         get
         {
            return _rowguid;
         }

         set
         {
            if (_rowguid != value)
            {
               _rowguid = value;
            }
         }
      }

      /// <summary>
      /// Has no column attribute, so unlike RowGuId it is not declared as a database column.
      /// </summary>
      public Guid RowGuIdConsulta
      {
         get
         {
            return _rowGuIdConsulta;
         }

         set
         {
            if (_rowGuIdConsulta != value)
            {
               _rowGuIdConsulta = value;
            }
         }
      }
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

      #endregion "Propiedades"
   }
}
