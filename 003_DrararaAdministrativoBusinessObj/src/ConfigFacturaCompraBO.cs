/*
 * Holds one configuration record mapped to the saConfigFacturaCompra table as a bindable business
 * object. Column attributes on the class and on six properties tie it to table columns, and the
 * other properties carry no column attribute. Each string setter stores a value only when it
 * differs from the current one and then calls OnPropertyChanged with the property's name, so
 * listeners get one notification per real change. The two list properties only swap references and
 * raise nothing. The default constructor seeds six mapped strings and three unmapped ones with
 * empty text, while the key-object constructor fills the object through
 * ActualizarObjetoBaseDesdeObjeto.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// [Serializable] lets the runtime serializer write every instance field, so any objects placed
    /// in ListaControles and ListaGrid must be serializable as well. The class-level DatabaseColumn
    /// declares a VarChar column of size 6 named Campo whose only CRUD flag is ProximoCodigo, and
    /// it is attached to the type rather than to any property shown here.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saConfigFacturaCompra"),
    DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class ConfigFacturaCompraBO : TablaBO, IConfigFacturaCompraBO
    {
        #region Constructores
        /// <summary>
        /// Assigning through the setters matters here: every backing field starts as null, so each
        /// of these six assignments counts as a change and raises OnPropertyChanged. Properties not
        /// set here, such as Codigo, Moneda, Reporte or the two lists, stay null until a caller
        /// assigns them.
        /// </summary>
        public ConfigFacturaCompraBO()
        {
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
            // These three are written straight to their fields, so no change notification fires
            // for Co_Sucur, Co_Serie or Nro_Control during construction, unlike the six
            // assignments above.
            _coSucur = string.Empty;
            _serie = string.Empty;
            _nroControl = string.Empty;
        }

        /// <summary>
        /// This constructor does not chain to the default one, so none of the empty-string defaults
        /// apply, and any field that ActualizarObjetoBaseDesdeObjeto does not fill from the key
        /// object stays null.
        /// </summary>
        public ConfigFacturaCompraBO(IPKConfigFacturaCompraBO objPk_ConfigFacturaCompraBO)
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPk_ConfigFacturaCompraBO);
        }
        #endregion

        #region Propiedades

        string _pk_co_config;
        /// <summary>
        /// The key has two column mappings. Co_ConfigOri takes part in update and delete with
        /// GetObjectOld, and Co_Config in create, read and update. This lets an update find the row
        /// by its earlier key while the key itself changes.
        /// </summary>
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, 
        CRUD = Actualizar | Eliminar),
        DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // Strings compare by value, so assigning the same text again raises no event,
                // while a change from null to empty text does count as a change and notifies.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }

        string _des_config;
        /// <summary>
        /// Marked IsDescripcion and limited to 60 characters. It is nullable in the table even
        /// though the default constructor fills it with empty text.
        /// </summary>
        [DatabaseColumn("Des_Config", ColumnDomain.Char, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Config
        {
            get { return _des_config; }
            set
            {
                if (_des_config != value)
                {
                    _des_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Config"));
                }
            }
        }

        string _coUsuario;
        [DatabaseColumn("Co_Usuario", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get { return _coUsuario; }
            set
            {
                if (_coUsuario != value)
                {
                    _coUsuario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Usuario"));
                }
            }
        }

        string _coMapa;
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Mapa
        {
            get { return _coMapa; }
            set
            {
                if (_coMapa != value)
                {
                    _coMapa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Mapa"));
                }
            }
        }

        /// <summary>
        /// The list is compared by reference and raises no notification, so adding to or removing
        /// from the current list, or swapping in another list, goes unseen by property-change
        /// listeners. It has no DatabaseColumn attribute.
        /// </summary>
        List<IConfigProcesoBO> _lista;
        public List<IConfigProcesoBO> ListaControles
        {
            get { return _lista; }
            set
            {
                if (_lista != value)
                {
                    _lista = value;
                }
            }
        }

        string _xmlData;
        /// <summary>
        /// Mapped as an Xml-domain column with no Size. A new object from the default constructor
        /// holds empty text here, not null.
        /// </summary>
        [DatabaseColumn("Xml_Data", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Data
        {
            get { return _xmlData; }
            set
            {
                if (_xmlData != value)
                {
                    _xmlData = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Xml_Data"));
                }
            }
        }

        string _xmlReglas;
        [DatabaseColumn("Xml_Reglas", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Reglas
        {
            get { return _xmlReglas; }
            set
            {
                if (_xmlReglas != value)
                {
                    _xmlReglas = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Xml_Reglas"));
                }
            }
        }

        /// <summary>
        /// From Codigo down to Reporte, no property carries a DatabaseColumn attribute. Each one
        /// only holds a value and notifies on change.
        /// </summary>
        private string _codigo;
        public string Codigo
        {
            get { return _codigo; }   
            set 
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));
                }
            }
        }

        private string _coIngr;
        public string CoIngr
        {
            get { return _coIngr; }
            set 
            {
                if (_coIngr != value)
                {
                    _coIngr = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CoIngr"));
                }
            }
        }

        private List<IConfigGridBO> _listaGrid;
        public List<IConfigGridBO> ListaGrid
        {
            get { return _listaGrid; }
            set
            {
                if (_listaGrid != value)
                {
                    _listaGrid = value;
                }
            }
        }

        private string _moneda;
        public string Moneda
        {
            get { return _moneda; }
            set 
            {
                if (_moneda != value)
                {
                    _moneda = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
                }
            }
        }

        private string _almacen;
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Almacen"));
                }
            }
        }

        /// <summary>
        /// Cantidad is held as text, so any numeric use needs parsing by the caller, and nothing
        /// here checks its format.
        /// </summary>
        private string _cantidad;
        public string Cantidad
        {
            get { return _cantidad; }
            set 
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));                
                }
            }
        }

        private string _coTransporte;
        public string Co_Trasporte
        {
            get { return _coTransporte; }
            set
            {
                if (_coTransporte != value)
                {
                    _coTransporte = value;
                    // The event text follows the property name Co_Trasporte, not the backing
                    // field's spelling, and has to be kept in step if the property is renamed.
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Trasporte"));
                }
            }
        }

        private string _coCondicion;
        public string Co_Condicion
        {
            get { return _coCondicion; }
            set 
            {
                if (_coCondicion != value)
                {
                    _coCondicion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Condicion"));
                }
            }
        }

        /// <summary>
        /// Co_Proveedor is the one property that sets this class apart from the sales configuration
        /// type in this document, which has Co_Cliente in its place.
        /// </summary>
        private string _coProveedor;
        public string Co_Proveedor
        {
            get { return _coProveedor; }
            set 
            {
                if (_coProveedor != value)
                {
                    _coProveedor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Proveedor"));
                }
            }
        }

        private string _coVendedor;
        public string Co_Vendedor
        {
            get { return _coVendedor; }
            set
            {
                if (_coVendedor != value)
                {
                    _coVendedor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Vendedor"));
                }
            }
        }

        /// <summary>
        /// Declared without an access modifier, so it is private by default. The default
        /// constructor writes this field directly and bypasses the setter below.
        /// </summary>
        string _coSucur;
        public string Co_Sucur
        {
            get { return _coSucur; }
            set 
            {
                if (_coSucur != value)
                {
                    _coSucur = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucur"));
                }
            }
        }

        string _serie;
        public string Co_Serie 
        {
            get { return _serie; }
            set 
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Serie"));
                }
            }
        }

        string _nroControl;
        public string Nro_Control
        {
            get { return _nroControl; }
            set 
            {
                if (_nroControl != value)
                {
                    _nroControl = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Nro_Control"));
                }
            }
        }


        /// <summary>
        /// Reporte is not seeded by either constructor shown, so it reads null until it is assigned
        /// or copied in.
        /// </summary>
        private string _reporte;
        public string Reporte
        {
            get { return _reporte; }
            set 
            {
                if (_reporte != value)
                {
                    _reporte = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Reporte"));
                }
            }
        }
        #endregion


   
    }
}
