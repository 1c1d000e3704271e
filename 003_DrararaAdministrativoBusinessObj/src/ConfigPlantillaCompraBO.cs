/*
 * Holds one configuration record for the saConfigPlantillaCompra table, plus working properties
 * with no column mapping. Every string setter updates its field and calls OnPropertyChanged only
 * when the value actually changes. Six properties are bound to columns through DatabaseColumn
 * attributes, which also state the CRUD operations that include them. The other strings and the
 * two lists are not column-mapped here. An instance starts either with empty defaults from the
 * parameterless constructor or filled from a key object by the second constructor.
 */
using System;
using System.Collections.Generic;

using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Besides the table name, the class declares a column "Campo" used only by the ProximoCodigo
    /// operation, as Char of size 6.
    /// </summary>
    [DatabaseTable("saConfigPlantillaCompra")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    [Serializable()]
    public class ConfigPlantillaCompraBO : TablaBO, IConfigPlantillaCompraBO
    {
        private string _pk_co_config;
        /// <summary>
        /// The key property is listed under two column names. Co_Config appears in create, search
        /// and update. Co_ConfigOri is flagged GetObjectOld and appears in update and delete,
        /// letting an update refer to the key value held before the change.
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            // The equality check is by string content. Reassigning "X" when "X" is stored fires no
            // event, but replacing null with an empty string does fire one.
            set { if (_pk_co_config != value) { _pk_co_config = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config")); } }
        }

        private string _des_config;
        /// <summary>
        /// Des_Config is the column flagged IsDescripcion and is capped at 60 characters.
        /// </summary>
        [DatabaseColumn("Des_Config", ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = true)]
        public string Des_Config
        {
            get { return _des_config; }
            set { if (_des_config != value) { _des_config = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config")); } }
        } 

        private string _coUsuario;
        [DatabaseColumn("Co_Usuario", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get { return _coUsuario; }
            set { if (_coUsuario != value) { _coUsuario = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario")); } }
        }

        private string _coMapa;
        [DatabaseColumn("Co_Mapa", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Mapa
        {
            get { return _coMapa; }
            set { if (_coMapa != value) { _coMapa = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa")); } }
        }

        /// <summary>
        /// Unlike the string properties, this setter fires no notification and tests only reference
        /// identity, so adding items to the same list goes unnoticed.
        /// </summary>
        private List<IConfigProcesoBO> _lista;
        public List<IConfigProcesoBO> ListaControles
        {
            get { return _lista; }
            set { if (_lista != value) { _lista = value; } }
        }

        private string _xmlData;
        [DatabaseColumn("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Data
        {
            get { return _xmlData; }
            set { if (_xmlData != value) { _xmlData = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data")); } }
        }

        private string _xmlReglas;
        [DatabaseColumn("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Reglas
        {
            get { return _xmlReglas; }
            set { if (_xmlReglas != value) { _xmlReglas = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas")); } }
        }

        /// <summary>
        /// Codigo and every property after it up to Reporte lack a DatabaseColumn attribute, so
        /// they are not mapped to columns in this class. They still raise change notifications.
        /// </summary>
        private string _codigo;
        public string Codigo
        {
            get { return _codigo; }
            set { if (_codigo != value) { _codigo = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo")); } }
        }

        private string _coIngr;
        public string CoIngr
        {
            get { return _coIngr; }
            set { if (_coIngr != value) { _coIngr = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoIngr")); } }
        }

        private List<IConfigGridBO> _listaGrid;
        public List<IConfigGridBO> ListaGrid
        {
            get { return _listaGrid; }
            set { if (_listaGrid != value) { _listaGrid = value; } }
        }

        private string _moneda;
        public string Moneda
        {
            get { return _moneda; }
            set { if (_moneda != value) { _moneda = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda")); } }
        }

        private string _almacen;
        public string Almacen
        {
            get { return _almacen; }
            set { if (_almacen != value) { _almacen = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Almacen")); } }
        }

        private string _cantidad;
        public string Cantidad
        {
            get { return _cantidad; }
            set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cantidad")); } }
        }

        private string _coTransporte;
        /// <summary>
        /// The field name is _coTransporte but the property and its notification use Co_Trasporte.
        /// Binding code must use that spelling.
        /// </summary>
        public string Co_Trasporte
        {
            get { return _coTransporte; }
            set { if (_coTransporte != value) { _coTransporte = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Trasporte")); } }
        }

        private string _coCondicion;
        public string Co_Condicion
        {
            get { return _coCondicion; }
            set { if (_coCondicion != value) { _coCondicion = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Condicion")); } }
        }

        private string _coVendedor;
        public string Co_Vendedor
        {
            get { return _coVendedor; }
            set { if (_coVendedor != value) { _coVendedor = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Vendedor")); } }
        }

        private string _coProveedor;
        public string Co_Proveedor
        {
            get { return _coProveedor; }
            set { if (_coProveedor != value) { _coProveedor = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Proveedor")); } }
        }

        private string _coSucur;
        public string Co_Sucur
        {
            get { return _coSucur; }
            set { if (_coSucur != value) { _coSucur = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Sucur")); } }
        }

        private string _serie;
        public string Co_Serie
        {
            get { return _serie; }
            set { if (_serie != value) { _serie = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Serie")); } }
        }

        private string _nroControl;
        public string Nro_Control
        {
            get { return _nroControl; }
            set { if (_nroControl != value) { _nroControl = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Control")); } }
        }

        private string _reporte;
        public string Reporte
        {
            get { return _reporte; }
            set { if (_reporte != value) { _reporte = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reporte")); } }
        }

        /// <summary>
        /// Inicializa la clase
        /// </summary>
        public ConfigPlantillaCompraBO() 
        {
            // Six mapped strings receive empty defaults, while unmapped strings and both lists are
            // left null. Since each field begins as null, each of these six assignments raises one
            // change notification.
            this.Pk_Co_Config = string.Empty;
            this.Des_Config = string.Empty;
            this.Co_Usuario = string.Empty;
            this.Co_Mapa = string.Empty;
            this.Xml_Data = string.Empty;
            this.Xml_Reglas = string.Empty;
        }

        /// <summary>
        /// Optimizado para procesos y crear objeto que se asocie relacionalmente a un PK.
        /// </summary>
        /// <param name="objPk_ConfigPlantillaCompraBO"></param>
        public ConfigPlantillaCompraBO(IPKConfigPlantillaCompraBO objPk_ConfigPlantillaCompraBO) 
        {
            // There is no chaining to the parameterless constructor, so the empty defaults are
            // skipped. Fields left unset by ActualizarObjetoBaseDesdeObjeto remain null.
            this.ActualizarObjetoBaseDesdeObjeto(objPk_ConfigPlantillaCompraBO);
        }

    }
}
