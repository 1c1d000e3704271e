/*
 * Keeps one saConfigOrdenCompra configuration row together with its process and grid settings.
 * ConfigOrdenCompraBO maps six string properties to columns through DatabaseColumn attributes. The
 * rest of its string properties are plain values with no column mapping, and two lists hold
 * IConfigProcesoBO and IConfigGridBO entries. Every string setter calls the inherited
 * OnPropertyChanged only when the value really changes, and the list setters notify nothing.
 * ConfigGridBO and ConfigColumnaBO are plain serializable holders for grid and column settings,
 * with direct field accessors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Xml.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
   /// <summary>
   /// The class-level Campo column is registered only for ProximoCodigo, separately from the
   /// property mappings below.
   /// </summary>
   [Serializable]
   [DatabaseTable("saConfigOrdenCompra")]
   [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
   public class ConfigOrdenCompraBO : TablaBO, IConfigOrdenCompraBO
   {
      #region Definicion de Campos Privados

      /// <summary>
      /// These fields back the attribute-mapped properties. _lista and _listaGrid back list
      /// properties that carry no column mapping.
      /// </summary>
      private string _pk_co_config;
      private string _des_config;
      private string _coUsuario;
      private string _coMapa;
      private List<IConfigProcesoBO> _lista;
      private List<IConfigGridBO> _listaGrid;

      /// <summary>
      /// Of the fields from here down, only _xmlData and _xmlReglas back mapped columns. The others
      /// back properties that notify on change but are not mapped.
      /// </summary>
      private string _xmlData;
      private string _xmlReglas;
      private string _codigo;
      private string _coIngr;
      private string _moneda;
      private string _almacen;
      private string _cantidad;
      private string _coTransporte;
      private string _coCondicion;
      private string _coProveedor;
      private string _coVendedor;
      private string _coSucur;
      private string _serie;
      private string _nroControl;
      private string _reporte;

     

      #endregion //Definicion de Campos Privados

      #region Constructores
      /// <summary>
      /// Each of the six mapped strings is set to empty through its setter. The fields start null,
      /// so every assignment counts as a change and raises PropertyChanged, six times in all. The
      /// unmapped strings and both lists stay null.
      /// </summary>
      public ConfigOrdenCompraBO()
      {
         Pk_Co_Config = string.Empty;
         Des_Config = string.Empty;
         Co_Usuario = string.Empty;
         Co_Mapa = string.Empty;
         Xml_Data = string.Empty;
         Xml_Reglas = string.Empty;
      }

      /// <summary>
      /// Nothing is set to empty here, unlike in the parameterless constructor. Fields stay null
      /// apart from whatever the inherited ActualizarObjetoBaseDesdeObjeto assigns from the key
      /// object.
      /// </summary>
      public ConfigOrdenCompraBO(IPKConfigOrdenCompraBO objPk_ConfigOrdenCompraBO)
      {
         ActualizarObjetoBaseDesdeObjeto(objPk_ConfigOrdenCompraBO);
      }
      #endregion //Constructores

      #region Definicion de Propiedades Publicas

      /// <summary>
      /// Co_Config
      /// </summary>
      [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
      [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
      public string Pk_Co_Config
      {
         get
         {
            return _pk_co_config;
         }
         set
         {
            // Strings are compared by content, so setting "A" twice raises OnPropertyChanged only
            // once, on the first assignment.
            if (_pk_co_config != value)
            {
               _pk_co_config = value;
               // The event carries the property name as a literal string, so the string must be
               // changed along with any rename of the property.
               OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
            }
         }
      }

      /// <summary>
      /// Des_Config
      /// </summary>
      [DatabaseColumn("Des_Config", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
      public string Des_Config
      {
         get
         {
            return _des_config;
         }
         set
         {
            if (_des_config != value)
            {
               _des_config = value;
               OnPropertyChanged(new PropertyChangedEventArgs("Des_Config"));
            }
         }
      }

      /// <summary>
      /// Co_Usuario and Co_Mapa map nullable columns of size 6, so null is an allowed stored value.
      /// </summary>
      [DatabaseColumn("Co_Usuario", ColumnDomain.VarChar, Size = 6, Nullable = true)]
      public string Co_Usuario
      {
         get { return _coUsuario; }
         set
         {
            if (_coUsuario == value)
               return;
            _coUsuario = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Co_Usuario"));
         }
      }

      [DatabaseColumn("Co_Mapa", ColumnDomain.VarChar, Size = 6, Nullable = true)]
      public string Co_Mapa
      {
         get { return _coMapa; }
         set
         {
            if (_coMapa == value)
               return;
            _coMapa = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Co_Mapa"));
         }
      }

      /// <summary>
      /// The setter compares list references, not contents, and raises no PropertyChanged. Items
      /// added to or removed from the list are not signalled by this class.
      /// </summary>
      public List<IConfigProcesoBO> ListaControles
      {
         get { return _lista; }
         set
         {
            if (_lista == value)
               return;
            _lista = value;
         }
      }

      /// <summary>
      /// The XML columns carry no Size, unlike the other mapped strings.
      /// </summary>
      [DatabaseColumn("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
      public string Xml_Data
      {
         get { return _xmlData; }
         set
         {
            if (_xmlData == value)
               return;
            _xmlData = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Xml_Data"));
         }
      }

      [DatabaseColumn("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
      public string Xml_Reglas
      {
         get { return _xmlReglas; }
         set
         {
            if (_xmlReglas == value)
               return;
            _xmlReglas = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Xml_Reglas"));
         }
      }

      /// <summary>
      /// From here on, the properties carry no DatabaseColumn attribute, so they are outside the
      /// attribute mapping for saConfigOrdenCompra, while still raising PropertyChanged on change.
      /// </summary>
      public string Codigo
      {
         get { return _codigo; }
         set
         {
            if (_codigo == value)
               return;
            _codigo = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));
         }
      }

      public string CoIngr
      {
         get { return _coIngr; }
         set
         {
            if (_coIngr == value)
               return;
            _coIngr = value;
            OnPropertyChanged(new PropertyChangedEventArgs("CoIngr"));
         }
      }

      /// <summary>
      /// Like ListaControles, this setter compares references and sends no notification.
      /// </summary>
      public List<IConfigGridBO> ListaGrid
      {
         get { return _listaGrid; }
         set
         {
            if (_listaGrid == value)
               return;
            _listaGrid = value;
         }
      }

      public string Moneda
      {
         get { return _moneda; }
         set
         {
            if (_moneda == value)
               return;
            _moneda = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
         }
      }

      public string Almacen
      {
         get { return _almacen; }
         set
         {
            if (_almacen == value)
               return;
            _almacen = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Almacen"));
         }
      }

      public string Cantidad
      {
         get { return _cantidad; }
         set
         {
            if (_cantidad == value)
               return;
            _cantidad = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
         }
      }

      /// <summary>
      /// The property and its event name are spelled Co_Trasporte over the _coTransporte field, so
      /// bindings must use the property spelling.
      /// </summary>
      public string Co_Trasporte
      {
         get { return _coTransporte; }
         set
         {
            if (_coTransporte == value)
               return;
            _coTransporte = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Co_Trasporte"));
         }
      }

      public string Co_Condicion
      {
         get { return _coCondicion; }
         set
         {
            if (_coCondicion == value)
               return;
            _coCondicion = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Co_Condicion"));
         }
      }

      public string Co_Vendedor
      {
         get { return _coVendedor; }
         set
         {
            if (_coVendedor == value)
               return;
            _coVendedor = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Co_Vendedor"));
         }
      }

      public string Co_Proveedor
      {
         get { return _coProveedor; }
         set
         {
            if (_coProveedor == value)
               return;
            _coProveedor = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Co_Proveedor"));
         }
      }

      public string Co_Sucur
      {
         get { return _coSucur; }
         set
         {
            if (_coSucur == value)
               return;
            _coSucur = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucur"));
         }
      }

      /// <summary>
      /// The property is exposed as Co_Serie over the _serie field, and the event uses the property
      /// name.
      /// </summary>
      public string Co_Serie
      {
         get { return _serie; }
         set
         {
            if (_serie == value)
               return;
            _serie = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Co_Serie"));
         }
      }

      public string Nro_Control
      {
         get { return _nroControl; }
         set
         {
            if (_nroControl == value)
               return;
            _nroControl = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Nro_Control"));
         }
      }

      public string Reporte
      {
         get { return _reporte; }
         set 
         {
            if (_reporte == value)
               return;
            _reporte = value;
            OnPropertyChanged(new PropertyChangedEventArgs("Reporte"));
         }
      }

      #endregion //Definicion de Propiedades Publicas
   }

   /// <summary>
   /// Holds the settings of one grid column together with a nested list of column options. Its
   /// accessors read and write fields with no checks or notifications. ListConfigColumnas starts
   /// null until it is assigned.
   /// </summary>
   [Serializable]
   public class ConfigGridBO : IConfigGridBO
   {
      private string c_ColumnaDataConfig;
      private string c_FieldName;
      private bool c_Visible;
      private bool c_Editable;
      private int c_Ancho;
      private string c_PosicionGrid;
      private string c_GridOriginal;
      private string c_NombreGrid;

      private List<IConfigColumnaBO> c_ListaConfCol;

      public string Columna { get => c_ColumnaDataConfig; set => c_ColumnaDataConfig = value; }
      public string FieldName { get => c_FieldName; set => c_FieldName = value; }
      public bool Visible { get => c_Visible; set => c_Visible = value; }
      public bool Editable { get => c_Editable; set => c_Editable = value; }
      /// <summary>
      /// Ancho defaults to 0, and Visible and Editable default to false, until they are set.
      /// </summary>
      public int Ancho { get => c_Ancho; set => c_Ancho = value; }
      public string PosicionGrid { get => c_PosicionGrid; set => c_PosicionGrid = value; }
      public string GridOriginal { get => c_GridOriginal; set => c_GridOriginal = value; }
      public string NombreGrid { get => c_NombreGrid; set => c_NombreGrid = value; }
      public List<IConfigColumnaBO> ListConfigColumnas { get => c_ListaConfCol; set => c_ListaConfCol = value; }
   }
   /// <summary>
   /// Holds one column option with five direct field accessors. Unset strings are null, and
   /// Permitir defaults to false.
   /// </summary>
   [Serializable]
   public class ConfigColumnaBO : IConfigColumnaBO
   {
      private string c_CodCol;
      private bool c_Permitir;
      private string c_Descripcion;
      private string c_NombreGrid;
      private string c_ColumnaNombreConfig;

      public string Codigo { get => c_CodCol; set => c_CodCol = value; }

      public bool Permitir { get => c_Permitir; set => c_Permitir = value; }

      public string Descripcion { get => c_Descripcion; set => c_Descripcion = value; }

      public string NombreGrid { get => c_NombreGrid; set => c_NombreGrid = value; }

      public string Columna { get => c_ColumnaNombreConfig; set => c_ColumnaNombreConfig = value; }
   }
}
