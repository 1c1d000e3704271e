/*
 * Holds one saved sale-template configuration. The `DatabaseColumn` attributes map it to
 * `saConfigPlantillaVenta`, and the class-level `Campo` column is flagged `ProximoCodigo`. Almost
 * every string setter stores a value and raises `OnPropertyChanged` with the property's own name
 * only when the value differs, so bound views refresh once per real change. The two lists hold
 * child configuration objects and raise no notification. Many of the later properties carry no
 * column attribute, so the attribute mapping knows only the key, description, user, map and the
 * two XML fields.
 */
using System;
using System.Collections.Generic;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que representa la tabla de Configuracion de la plantilla de venta
    /// </summary>
    [Serializable]
    [DatabaseTable("saConfigPlantillaVenta")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class ConfigPlantillaVentaBO : TablaBO ,IConfigPlantillaVentaBO
    {
        #region variables locales
        /// <summary>
        /// Backing fields for the properties below. The empty constructor sets six of them to empty
        /// strings; the rest start as null until a setter runs.
        /// </summary>
        private string _pk_co_config;
        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        private List<IConfigProcesoBO> _lista;
        private List<IConfigGridBO> _listaGrid;
        private string _xmlData;
        private string _xmlReglas;
        private string _codigo;
        private string _coIngr;
        private string _moneda;
        private string _almacen;
        private string _cantidad;
        private string _coTransporte;
        private string _coCondicion;
        private string _coCliente;
        private string _coVendedor;
        private string _coSucur;
        private string _serie;
        private string _nroControl;
        private string _reporte;
        #endregion

        #region constructores
        /// <summary>
        /// Constructor vacio de la clase
        /// </summary>
        public ConfigPlantillaVentaBO()
        {
            // Only the six column-mapped strings get empty defaults here. Reading `Codigo` or
            // `Moneda` on a fresh instance still returns null.
            this.Pk_Co_Config = string.Empty;
            this.Des_Config = string.Empty;
            this.Co_Usuario = string.Empty;
            this.Co_Mapa = string.Empty;
            this.Xml_Data = string.Empty;
            this.Xml_Reglas = string.Empty;            
            
        }

        /// <summary>
        /// Constructor de la clase enviando como parametro el primary key de la configuracion
        /// </summary>
        /// <param name="objPk_ConfigPlantillaVentaBO">Primary key de la configuracion</param>
        public ConfigPlantillaVentaBO(IPKConfigPlantillaVentaBO objPk_ConfigPlantillaVentaBO)
        {
            // This constructor does not chain to the empty one, so none of the empty-string
            // defaults are applied. Any field the copy from the key object does not set stays
            // null.
            this.ActualizarObjetoBaseDesdeObjeto<IPKConfigPlantillaVentaBO>(objPk_ConfigPlantillaVentaBO);
        }
        #endregion

        #region propiedades

        /// <summary>
        /// The key is mapped twice. `Co_Config` carries the current value for create, search and
        /// update. `Co_ConfigOri` is flagged `GetObjectOld` and is used on update and delete, so an
        /// update sends both the new key and the original one.
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Config
        {
            get { return this._pk_co_config; }
            set 
            {
                // String `!=` compares by value. Setting "A" twice raises one notification, and
                // setting the same text again raises none.
                if (this._pk_co_config != value)
                {
                    this._pk_co_config = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }
        /// <summary>
        /// The description column is nullable, capped at 60 characters by the attribute, and marked
        /// `IsDescripcion`.
        /// </summary>
        [DatabaseColumn("Des_Config", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion=true)]
        public string Des_Config
        {
            get { return this._des_config; }
            set
            {
                if (this._des_config != value)
                {
                    this._des_config = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config"));
                }
            }
        }

        /// <summary>
        /// The user code is a nullable column limited to 6 characters.
        /// </summary>
        [DatabaseColumn("Co_Usuario", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get { return this._coUsuario; }
            set
            {
                if (this._coUsuario != value)
                {
                    this._coUsuario = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario"));
                }
            }
        }
        /// <summary>
        /// The map code is a nullable column limited to 6 characters.
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Mapa
        {
            get { return this._coMapa; }
            set
            {
                if (this._coMapa != value)
                {
                    this._coMapa = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
                }
            }
        }
        /// <summary>
        /// No column attribute and no change notification. The `!=` here compares list references,
        /// so adding items to the same list changes nothing in this setter.
        /// </summary>
        public List<IConfigProcesoBO> ListaControles
        {
            get { return this._lista; }
            set
            {
                if (this._lista != value)
                {
                    this._lista = value;
                }
            }
        }
        /// <summary>
        /// Unlike the other mapped strings, `Xml_Data` has no `Size` in its attribute. The XML text
        /// is not capped by the mapping.
        /// </summary>
        [DatabaseColumn("Xml_Data", ColumnDomain.VarChar, Nullable=true)]
        public string Xml_Data 
        { 
            get { return this._xmlData; }
            set 
            { 
                if (this._xmlData!=value)
                {
                    this._xmlData = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data"));
                }
            }
        }
        /// <summary>
        /// `Xml_Reglas` is also nullable with no `Size`, so it follows the same rules as
        /// `Xml_Data`.
        /// </summary>
        [DatabaseColumn("Xml_Reglas", ColumnDomain.VarChar, Nullable=true)]
        public string Xml_Reglas 
        {
            get { return this._xmlReglas; }
            set
            {
                if (this._xmlReglas != value)
                {
                    this._xmlReglas = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas"));
                }
            }
        }

        /// <summary>
        /// From here on, apart from `ListaGrid`, each property follows the same
        /// compare-store-notify pattern. None of them has a `DatabaseColumn` attribute.
        /// </summary>
        public string Codigo
        {
            get { return this._codigo; }
            set
            {
                if (this._codigo != value)
                {
                    this._codigo = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo"));
                }
            }
        }

        public string CoIngr
        {
            get { return this._coIngr; }
            set
            {
                if (this._coIngr != value)
                {
                    this._coIngr = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoIngr"));
                }
            }
        }
        /// <summary>
        /// Like `ListaControles`, this list setter only stores the reference and raises no
        /// notification.
        /// </summary>
        public List<IConfigGridBO> ListaGrid
        {
            get { return this._listaGrid; }
            set
            {
                if (this._listaGrid != value)
                {
                    this._listaGrid = value;
                }
            }
        }
        public string Moneda
        {
            get { return this._moneda; }
            set
            {
                if (this._moneda != value)
                {
                    this._moneda = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda"));
                }
            }
        }
        public string Almacen
        {
            get { return this._almacen; }
            set
            {
                if (this._almacen != value)
                {
                    this._almacen = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Almacen"));
                }
            }
        }
        public string Cantidad
        {
            get { return this._cantidad; }
            set
            {
                if (this._cantidad != value)
                {
                    this._cantidad = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cantidad"));
                }
            }
        }
        /// <summary>
        /// The event name is the property name as spelled, "Co_Trasporte", not the backing field's
        /// spelling. Bindings must use that exact name to receive changes.
        /// </summary>
        public string Co_Trasporte
        {
            get { return this._coTransporte; }
            set
            {
                if (this._coTransporte != value)
                {
                    this._coTransporte = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Trasporte"));
                }
            }
        }
        public string Co_Condicion
        {
            get { return this._coCondicion; }
            set
            {
                if (this._coCondicion != value)
                {
                    this._coCondicion = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Condicion"));
                }
            }
        }      
        public string Co_Vendedor
        {
            get { return this._coVendedor; }
            set
            {
                if (this._coVendedor != value)
                {
                    this._coVendedor = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Vendedor"));
                }
            }
        }
        public string Co_Cliente
        {
            get { return this._coCliente; }
            set
            {
                if (this._coCliente != value)
                {
                    this._coCliente = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cliente"));
                }
            }
        }
        public string Co_Sucur
        {
            get { return this._coSucur; }
            set
            {
                if (this._coSucur != value)
                {
                    this._coSucur = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Sucur"));
                }
            }
        }        
        /// <summary>
        /// The notification name is "Co_Serie", while the backing field is `_serie`.
        /// </summary>
        public string Co_Serie
        {
            get { return this._serie; }
            set
            {
                if (this._serie != value)
                {
                    this._serie = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Serie"));
                }
            }
        }
        public string Nro_Control
        {
            get { return this._nroControl; }
            set
            {
                if (this._nroControl != value)
                {
                    this._nroControl = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Control"));
                }
            }
        }
        /// <summary>
        /// `Reporte` is the last unmapped property and follows the same notify-on-change rule as
        /// the others.
        /// </summary>
        public string Reporte
        {
            get { return this._reporte; }
            set
            {
                if (this._reporte != value)
                {
                    this._reporte = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reporte"));
                }
            }
        }
        #endregion 
    }
}
