/*
 * Holds one configuration record stored in the saConfigFacturaVenta table, built the same way as
 * the purchase configuration type in this document. Column attributes on the key, description,
 * user, map and both XML properties tie them to table columns, and the remaining properties have
 * none. Each string setter writes only on a real change and then calls OnPropertyChanged with the
 * property name, while the two list setters just replace the reference. Construction either seeds
 * six mapped strings with empty text or copies values from a key object through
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
    /// [Serializable] makes the runtime serializer include every field, including the contents of
    /// both lists, so their element types must support serialization. The Campo column declared on
    /// the class is VarChar of size 6 and is flagged only with ProximoCodigo.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saConfigFacturaVenta"),
    DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class ConfigFacturaVentaBO : TablaBO, IConfigFacturaVentaBO
    {
        #region Constructores
        /// <summary>
        /// Each assignment goes through a setter whose field is still null, so six change
        /// notifications fire during construction. Unlike the purchase type, Co_Sucur, Co_Serie and
        /// Nro_Control are not seeded here and read null on a fresh instance.
        /// </summary>
        public ConfigFacturaVentaBO()
        {
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        /// <summary>
        /// The default constructor is not chained, so the empty-string defaults are skipped.
        /// Whatever ActualizarObjetoBaseDesdeObjeto does not copy from the key object remains null.
        /// </summary>
        public ConfigFacturaVentaBO(IPKConfigFacturaVentaBO objPk_ConfigFacturaVentaBO)
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPk_ConfigFacturaVentaBO);
        }
        #endregion

        #region Propiedades

        string _pk_co_config;
        /// <summary>
        /// Co_ConfigOri is used for update and delete and carries the earlier key value. Co_Config
        /// is used for create, read and update. Keep both mappings so that the key can be renamed on
        /// update.
        /// </summary>
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, 
        CRUD = Actualizar | Eliminar),
        DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // Value equality on strings means setting the same key text twice raises one event
                // at most, and a change from null to empty text still notifies.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }

        string _des_config;
        /// <summary>
        /// IsDescripcion flags this as the record's description column, limited to 60 characters
        /// and nullable in the table.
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
        /// Reference comparison only: changing items inside the current list, or assigning a
        /// different list, raises no OnPropertyChanged. The property has no column attribute.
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
        /// Xml-domain column with no Size. A default-constructed object holds empty text here
        /// rather than null.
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
        /// None of the properties from here to Reporte has a DatabaseColumn attribute. They carry
        /// values and notify listeners, nothing more.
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
        /// Stored as text, so callers must parse it for arithmetic, and no format check happens in
        /// this setter.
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
                    // The notification uses the property's own spelling, Co_Trasporte, which
                    // listeners must match. It does not use the field name _coTransporte.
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
        /// Co_Cliente stands where the purchase configuration type has Co_Proveedor, and otherwise
        /// the two classes declare the same set of members.
        /// </summary>
        private string _coCliente;
        public string Co_Cliente
        {
            get { return _coCliente; }
            set 
            {
                if (_coCliente != value)
                {
                    _coCliente = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cliente"));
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
        /// Private by default and left null by the default constructor here, unlike the purchase
        /// type, which seeds it with empty text.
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
        /// Not set by either constructor shown, so it is null until a caller assigns it or the
        /// key-object copy supplies it.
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
