/*
 * Holds a product's license state in a sealed business object. It covers the product key, serial,
 * company, key number, four authorization parts, security text, license type, database edition and
 * version, user and company limits, and several status flags. The constructor gives the strings
 * empty values and the enums fixed starting members, so the trimming setters and the Autorizacion
 * getter begin from non-null values. Most string setters strip trailing spaces, which removes the
 * padding that fixed-width Char values carry. SerialProducto and Autorizacion are computed from
 * stored values rather than stored themselves.
 */
using System;

using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
   [Serializable]
   public sealed class LicenciamientoBO : BaseBO, ILicenciamientoBO
   {
      #region Declaracion de variables

      private AuxiliarDefinicionBOBase.EdicionBD _edicionBD;
      private bool _edicionBDvalida;
      private string _versionBD;
      private string _empresa;
      private AuxiliarDefinicionBOBase.NroUsuariosPermitidos _nroUsuariosPermitidos;
      private string _numClave;
      private string _pkProducto;
      private string _seguridad;
      private string _seguridad1;
      private string _seguridad2;
      private string _seguridad3;
      private string _seguridad4;
      private string _serial;
      private AuxiliarDefinicionBOBase.TipoLicencia _tipoLicencia;
      private string _urlservidorweb;
      private AuxiliarDefinicionBOBase.MaximoEmpresas _maximoempresas;
      private int _numempresas;
      private string _TipoLicenLPLUS;
      private bool _ExpiracionLicenT;
      private bool _ExisteListaNegra;
      private string _tipoProducto;
      private bool _ExisteLicencia;
      private bool isLicenciaDeprecated;

      #endregion

      /// <summary>
      /// Fields the constructor leaves alone keep their own defaults: VersionBD and UrlServidorWeb
      /// null, NumeroEmpresas 0, BDValida false and IsDemo true from its field initializer.
      /// </summary>
      public LicenciamientoBO()
      {
         Pk_Producto = string.Empty;
         Serial = string.Empty;
         Empresa = string.Empty;
         Num_Clave = string.Empty;
         // Empty parts keep Autorizacion from calling Trim on null before real authorization parts
         // are assigned.
         Num_Aut1 = string.Empty;
         Num_Aut2 = string.Empty;
         Num_Aut3 = string.Empty;
         Num_Aut4 = string.Empty;
         Seguridad = string.Empty;
         TipoProducto = string.Empty;
         EdicionBD = AuxiliarDefinicionBOBase.EdicionBD.Express;
         Tipo_Licencia = AuxiliarDefinicionBOBase.TipoLicencia.NoLicenciado;
         EdicionBDValida = true;
         UsuariosPermitidos = AuxiliarDefinicionBOBase.NroUsuariosPermitidos.Uno;
         MaximoEmpresas = AuxiliarDefinicionBOBase.MaximoEmpresas.Uno;
         TipoLicenLplus = string.Empty;
         ExpiracionLicenT = false;
         ExisteListaNegra = false;
         ExisteLicencia = false;
         IsLicenciaDeprecated = false;
      }

      #region Propiedades

      [DatabaseTableATR.DatabaseColumn("Producto", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
      public string Pk_Producto
      {
         get
         {
            return _pkProducto;
         }

         set
         {
            // Trims trailing spaces before comparing and storing, so "AB    " from the
            // six-character column is kept as "AB". A null value throws NullReferenceException
            // from TrimEnd, as it does in every setter here that calls TrimEnd.
            if (_pkProducto != value.TrimEnd())
            {
               _pkProducto = value.TrimEnd();
            }
         }
      }

      [DatabaseTableATR.DatabaseColumn("SERIAL", DatabaseTableATR.ColumnDomain.Char, Size = 50, Nullable = true)]
      public string Serial
      {
         get
         {
            return _serial;
         }

         set
         {
            // Stores without a change check, unlike the other trimming setters, but the stored
            // value is the same trimmed string.
            _serial = value.TrimEnd();
         }
      }

      public string SerialProducto
      {
         get
         {
            // Takes the two characters at indexes 15 and 16, so the serial must be at least 17
            // characters long. With the empty default, Substring throws
            // ArgumentOutOfRangeException. Example: "ABCDEFGHIJKLMNOPQRST" gives "PQ".
            return _serial.Substring(15, 2);
         }
      }

      [DatabaseTableATR.DatabaseColumn("EMPRESA", DatabaseTableATR.ColumnDomain.Char, Size = 128, Nullable = true)]
      public string Empresa
      {
         get
         {
            return _empresa;
         }

         set
         {
            if (_empresa != value.TrimEnd())
            {
               _empresa = value.TrimEnd();
            }
         }
      }

      /// <summary>
      /// Trimmed like the column-mapped strings, but has no column attribute.
      /// </summary>
      public string Num_Clave
      {
         get
         {
            return _numClave;
         }

         set
         {
            if (_numClave != value.TrimEnd())
            {
               _numClave = value.TrimEnd();
            }
         }
      }

      /// <summary>
      /// Shares the SEGURIDAD column with Seguridad: this get-only property carries the Select
      /// flag, while Seguridad carries the Update flag.
      /// </summary>
      [DatabaseTableATR.DatabaseColumn("SEGURIDAD", DatabaseTableATR.ColumnDomain.VarChar, Size = 36, Nullable = true, CRUD = (int)DatabaseTableATR.CRUD.Select)]
      public string Autorizacion
      {
         get
         {
            // Trims both ends of each part and joins the parts in order. Example: "AB12 ", "
            // CD34", "EF" and "GH" give "AB12CD34EFGH". A null part would throw, which the empty
            // constructor defaults prevent.
            return Num_Aut1.Trim() + Num_Aut2.Trim() + Num_Aut3.Trim() + Num_Aut4.Trim();
         }
      }

      [DatabaseTableATR.DatabaseColumn("SEGURIDAD", DatabaseTableATR.ColumnDomain.VarChar, Size = 36, Nullable = true, CRUD = (int)DatabaseTableATR.CRUD.Update)]
      public string Seguridad
      {
         get
         {
            return _seguridad;
         }

         set
         {
            if (_seguridad != value.TrimEnd())
            {
               _seguridad = value.TrimEnd();
            }
         }
      }

      public string Num_Aut1
      {
         get
         {
            return _seguridad1;
         }

         set
         {
            if (_seguridad1 != value.TrimEnd())
            {
               _seguridad1 = value.TrimEnd();
            }
         }
      }

      public string Num_Aut2
      {
         get
         {
            return _seguridad2;
         }

         set
         {
            // Only Num_Aut1 trims on assignment. Parts 2 to 4 are stored exactly as given and are
            // trimmed only when Autorizacion reads them.
            if (_seguridad2 != value)
            {
               _seguridad2 = value;
            }
         }
      }

      public string Num_Aut3
      {
         get
         {
            return _seguridad3;
         }

         set
         {
            if (_seguridad3 != value)
            {
               _seguridad3 = value;
            }
         }
      }

      public string Num_Aut4
      {
         get
         {
            return _seguridad4;
         }

         set
         {
            if (_seguridad4 != value)
            {
               _seguridad4 = value;
            }
         }
      }

      public AuxiliarDefinicionBOBase.TipoLicencia Tipo_Licencia
      {
         get
         {
            return _tipoLicencia;
         }

         set
         {
            if (_tipoLicencia != value)
            {
               _tipoLicencia = value;
            }
         }
      }

      public AuxiliarDefinicionBOBase.EdicionBD EdicionBD
      {
         get
         {
            return _edicionBD;
         }

         set
         {
            if (_edicionBD != value)
            {
               _edicionBD = value;
            }
         }
      }

      public bool EdicionBDValida
      {
         get
         {
            return _edicionBDvalida;
         }

         set
         {
            if (_edicionBDvalida != value)
            {
               _edicionBDvalida = value;
            }
         }
      }

      /// <summary>
      /// Has no column attribute and no initial value, so it is null until assigned.
      /// </summary>
      public string VersionBD
      {
         get
         {
            return _versionBD;
         }

         set
         {
            if (_versionBD != value)
            {
               _versionBD = value;
            }
         }
      }

      public AuxiliarDefinicionBOBase.NroUsuariosPermitidos UsuariosPermitidos
      {
         get
         {
            return _nroUsuariosPermitidos;
         }

         set
         {
            if (_nroUsuariosPermitidos != value)
            {
               _nroUsuariosPermitidos = value;
            }
         }
      }

      /// <summary>
      /// Carries only the Update flag and gets no initial value, so it is null on a new instance.
      /// </summary>
      [DatabaseTableATR.DatabaseColumnAttribute("URLSERVIDORWEB", DatabaseTableATR.ColumnDomain.VarChar, Size = 100, CRUD = (int)DatabaseTableATR.CRUD.Update)]
      public string UrlServidorWeb
      {
         get
         {
            return _urlservidorweb;
         }

         set
         {
            if (_urlservidorweb != value)
            {
               _urlservidorweb = value;
            }
         }
      }

      public AuxiliarDefinicionBOBase.MaximoEmpresas MaximoEmpresas
      {
         get
         {
            return _maximoempresas;
         }

         set
         {
            // This and the setters below store without a change check; the result matches a
            // guarded store, since no notification is raised either way.
            _maximoempresas = value;
         }
      }

      public bool IsLicenciaDeprecated
      {
         get
         {
            return isLicenciaDeprecated;
         }

         set
         {
            isLicenciaDeprecated = value;
         }
      }

      #region Propiedades Extra
      /// <summary>
      /// Starts true, and the constructor does not change it, so a new instance reports IsDemo true
      /// until a caller sets it to false.
      /// </summary>
      private bool _blnIsDemo = true;

      public bool IsDemo
      {
         get
         {
            return _blnIsDemo;
         }

         set
         {
            if (_blnIsDemo != value)
            {
               _blnIsDemo = value;
            }
         }
      }

      /// <summary>
      /// Auto-property with no initializer, so it is false until assigned.
      /// </summary>
      public bool BDValida
      {
         get;
         set;
      }

      public int NumeroEmpresas
      {
         get
         {
            return _numempresas;
         }

         set
         {
            _numempresas = value;
         }
      }

      public string TipoLicenLplus
      {
         get
         {
            return _TipoLicenLPLUS;
         }

         set
         {
            _TipoLicenLPLUS = value;
         }
      }

      public bool ExpiracionLicenT
      {
         get
         {
            return _ExpiracionLicenT;
         }

         set
         {
            _ExpiracionLicenT = value;
         }
      }

      public bool ExisteListaNegra
      {
         get
         {
            return _ExisteListaNegra;
         }

         set
         {
            _ExisteListaNegra = value;
         }
      }

      public bool ExisteLicencia
      {
         get
         {
            return _ExisteLicencia;
         }

         set
         {
            _ExisteLicencia = value;
         }
      }

      public string TipoProducto
      {
         get
         {
            return _tipoProducto;
         }

         set
         {
            _tipoProducto = value;
         }
      }
      #endregion
     

      #endregion
      #region Metodos

      /// <summary>
      /// Always returns Ninguno; no check is made here.
      /// </summary>
      public AuxiliarDefinicionBOBase.TipoMensaje ValidarNumTrabajadores()
      {
         return AuxiliarDefinicionBOBase.TipoMensaje.Ninguno;
      }

      #endregion
   }
}
