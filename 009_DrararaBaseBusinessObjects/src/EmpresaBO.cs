/*
 * Maps a company row of the MPEMPRESA table, flagged IsMasterProfit, to a sealed business object.
 * It holds the company code, description, priority, backup directory, hidden flag, RIF and NIT
 * identifiers, and product. The constructor sets the strings to empty and Prioridad to 100, and
 * leaves Producto and Logo null. The key setter also keeps a read-only copy of the last non-empty
 * code, and only Producto raises a property-changed notification. Logo and the four
 * auto-properties at the end carry no column attribute.
 */
using System;

using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
   [Serializable]
   [DatabaseTableATR.DatabaseTable("MPEMPRESA", IsMasterProfit = true)]
   public sealed class EmpresaBO : TablaBO, IEmpresaBO
   {
      #region Declaracion de variables

      private string _backupdir;
      private string _empdes;
      private byte[] _logo;
      private string _nit;
      private bool _oculEmp;
      private string _pkCodEmpresa;
      /// <summary>
      /// Written only by the Pk_Cod_Empresa setter. Because the constructor assigns string.Empty to
      /// the key, this stays null until a non-empty code is set.
      /// </summary>
      private string _CodEmpresa;
      private int _prioridad;
      private string _rif;
      private string _producto;

      #endregion

      public EmpresaBO()
      {
         Backupdir = string.Empty;
         Pk_Cod_Empresa = string.Empty;
         Empdes = string.Empty;
         // Prioridad starts at 100 rather than 0, and Producto is never set here, so it starts
         // null.
         Prioridad = 100;
         Nit = string.Empty;
         Rif = string.Empty;
         OculEmp = false;
         Logo = null;
      }

      #region Propiedades

      [DatabaseTableATR.DatabaseColumn("Cod_Empresa", DatabaseTableATR.ColumnDomain.Char, Size = 20, IsPk = true, CRUD = (int)DatabaseTableATR.CRUD.Update)]
      public string Pk_Cod_Empresa
      {
         get
         {
            return _pkCodEmpresa;
         }

         set
         {
            if (_pkCodEmpresa != value)
            {
               _pkCodEmpresa = value;
            }
            // Null or empty keys never reach _CodEmpresa, so Cod_Empresa keeps the previous code.
            // Example: setting "E01" and then "" leaves Pk_Cod_Empresa empty but Cod_Empresa still
            // "E01".
            if (!string.IsNullOrEmpty(value))
            {
               _CodEmpresa = value;
            }
         }
      }

      /// <summary>
      /// Read-only view of the last non-empty key assigned through Pk_Cod_Empresa.
      /// </summary>
      public string Cod_Empresa
      {
         get
         {
            return _CodEmpresa;
         }
      }

      [DatabaseTableATR.DatabaseColumn("DESC_EMPRESA", DatabaseTableATR.ColumnDomain.VarChar, Size = 128, Nullable = true, IsDescripcion = true)]
      public string Empdes
      {
         get
         {
            return _empdes;
         }

         set
         {
            if (_empdes != value)
            {
               _empdes = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumn("Prioridad", DatabaseTableATR.ColumnDomain.Integer, Nullable = true)]
      public int Prioridad
      {
         get
         {
            return _prioridad;
         }

         set
         {
            if (_prioridad != value)
            {
               _prioridad = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumn("BACKUP_DIR", DatabaseTableATR.ColumnDomain.VarChar, Size = 128, Nullable = true)]
      public string Backupdir
      {
         get
         {
            return _backupdir;
         }

         set
         {
            if (_backupdir != value)
            {
               _backupdir = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumn("OCUL_EMP", DatabaseTableATR.ColumnDomain.Boolean, Nullable = true)]
      public bool OculEmp
      {
         get
         {
            return _oculEmp;
         }

         set
         {
            if (_oculEmp != value)
            {
               _oculEmp = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumn("RIF", DatabaseTableATR.ColumnDomain.VarChar, Size = 16, Nullable = true)]
      public string Rif
      {
         get
         {
            return _rif;
         }

         set
         {
            if (_rif != value)
            {
               _rif = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumn("NIT", DatabaseTableATR.ColumnDomain.VarChar, Size = 16, Nullable = true)]
      public string Nit
      {
         get
         {
            return _nit;
         }

         set
         {
            if (_nit != value)
            {
               _nit = value;
            }
         }
      }

      /// <summary>
      /// Has no DatabaseColumn attribute, so it is not declared as a column of MPEMPRESA. The
      /// setter compares array references only.
      /// </summary>
      public byte[] Logo
      {
         get
         {
            return _logo;
         }

         set
         {
            if (_logo != value)
            {
               _logo = value;
            }
         }
      }

      [DatabaseTableATR.DatabaseColumn("Producto", DatabaseTableATR.ColumnDomain.Char, Size = 6)]
      public string Producto
      {
         get
         {
            return _producto;
         }

         set
         {
            if (_producto != value)
            {
               _producto = value;
               // The only setter in this class that notifies listeners, and it does so only when
               // the value actually changes.
               OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Producto"));
            }
         }
      }

      public string Descrip { get; set; }

      public bool Inactiva { get; set; }

      public string Co_Proveedor { get; set; }

      public string Co_Sucu { get; set; }
      #endregion
   }
}
