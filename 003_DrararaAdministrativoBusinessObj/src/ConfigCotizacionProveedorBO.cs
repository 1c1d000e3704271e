/*
 * Holds a configuration record: a key, description, user, map code and two XML text values mapped
 * to saConfigCotizacionProveedor, plus further settings such as currency, warehouse, supplier and
 * report that carry no column attribute. Every string setter returns on an equal value and
 * otherwise stores it and raises OnPropertyChanged with its own name, while the two list
 * properties store references without notice. The parameterless constructor sets the six mapped
 * strings to empty through their setters; the other constructor copies values from a key object
 * through the inherited ActualizarObjetoBaseDesdeObjeto.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Besides the table mapping, the class itself carries a column attribute named Campo with size
    /// 6 and its own CRUD value, separate from any property.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saConfigCotizacionProveedor")]
    [DatabaseColumnAttribute("Campo",
        dataType: ColumnDomain.String,
        Size = 6,
        CRUD = 16)]
    public class ConfigCotizacionProveedorBO : TablaBO, IConfigCotizacionProveedorBO
    {
        #region Atributos y Propiedades Privados

        /// <summary>
        /// Backs the key, which maps to Co_Config and to a second Co_ConfigOri entry flagged
        /// GetObjectOld, each with its own CRUD value.
        /// </summary>
        private String _pk_co_config;
        private String _des_config;
        private String _coUsuario;
        private String _coMapa;
        /// <summary>
        /// _lista and _listaGrid are reached only through properties with no notification or column
        /// mapping, and neither constructor sets them, so both start null.
        /// </summary>
        private List<IConfigProcesoBO> _lista;
        private List<IConfigGridBO> _listaGrid;
        /// <summary>
        /// Both XML strings map to VarChar columns with no size given, unlike the sized String
        /// columns above.
        /// </summary>
        private String _xmlData;
        private String _xmlReglas;

        #endregion

        #region Atributos y Propiedades Publicas
        
        /// <summary>
        /// Atributo privado y su respectiva propiedad pública del objeto PK
        /// </summary>
        [DatabaseColumnAttribute("Co_Config", dataType: ColumnDomain.String, Size = 8, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("Co_ConfigOri", dataType: ColumnDomain.String, Size = 8, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public String Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // Returns on an equal string, so the parameterless constructor's assignment of
                // string.Empty over a fresh null field does raise Pk_Co_Config's change event.
                if (_pk_co_config == value) return;
                _pk_co_config = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config"));
            }
        }

        /// <summary>
        /// Descripcion de la configuracion
        /// </summary>
        [DatabaseColumnAttribute("Des_Config", dataType: ColumnDomain.String, Nullable = true, Size = 60, IsDescripcion = true)]
        public String Des_Config
        {
            get { return _des_config; }
            set
            {
                if (_des_config == value) return;
                _des_config = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config"));
            }
        }

        /// <summary>
        /// usuario
        /// </summary>
        [DatabaseColumnAttribute("Co_Usuario", dataType: ColumnDomain.String, Nullable = true, Size = 6)]
        public String Co_Usuario
        {
            get { return _coUsuario; }
            set
            {
                // Co_Usuario and Co_Mapa map to nullable columns of size 6; the setter applies no
                // length rule, so longer values are stored on the object as given.
                if (_coUsuario == value) return;
                _coUsuario = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        /// <summary>
        /// codigo de mapa
        /// </summary>
        [DatabaseColumnAttribute("Co_Mapa", dataType: ColumnDomain.String, Nullable = true, Size = 6)]
        public String Co_Mapa
        {
            get { return _coMapa; }
            set
            {
                if (_coMapa == value) return;
                _coMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        /// <summary>
        /// lista de controles
        /// </summary>
        public List<IConfigProcesoBO> ListaControles
        {
            // Returns the stored reference, so callers that add to the list change this object's
            // contents without any change event.
            get { return _lista; }
            set
            {
                // Reference comparison: assigning the same list instance is ignored, while a
                // different list with equal contents replaces it; no change event is raised either
                // way.
                if (_lista == value) return;
                _lista = value;
            }
        }

        /// <summary>
        /// Xml_Data
        /// </summary>
        [DatabaseColumnAttribute("Xml_Data", dataType: ColumnDomain.VarChar, Nullable = true)]
        public String Xml_Data
        {
            get { return _xmlData; }
            set {
                // The XML is held as one whole string, so an edit anywhere in it replaces the
                // value and raises a single Xml_Data change.
                if (_xmlData == value) return;
                _xmlData = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data"));
            }
        }

        /// <summary>
        /// xml_reglas
        /// </summary>
        [DatabaseColumnAttribute("Xml_Reglas", dataType: ColumnDomain.VarChar, Nullable = true)]
        public String Xml_Reglas
        {
            get { return _xmlReglas; }
            set {
                if (_xmlReglas == value) return;
                _xmlReglas = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas"));
            }
        }

        #endregion

        #region Variables Privadas

        /// <summary>
        /// None of these fields has a column attribute, and neither constructor sets them, so each
        /// starts null until assigned.
        /// </summary>
        private String _codigo;
        private String _coIngr;
        private String _moneda;
        private String _almacen;
        private String _cantidad;
        private String _coTransporte;
        private String _coCondicion;
        private String _coProveedor;
        private String _coVendedor;
        private String _coSucur;
        private String _serie;
        private String _nroControl;
        private String _reporte;

        #endregion

        #region Propiedades Publicas

        /// <summary>
        /// codigo
        /// </summary>
        public String Codigo
        {
            get { return _codigo; }
            set
            {
                // Equality is by string value, so setting "A" twice notifies once, while moving
                // from null to "" notifies.
                if (_codigo == value) return;

                _codigo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo"));
            }
        }

        /// <summary>
        /// codigo de ingreso
        /// </summary>
        public String CoIngr
        {
            get { return _coIngr; }
            set
            {
                if (_coIngr == value) return;

                _coIngr = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoIngr"));
            }
        }

        /// <summary>
        /// lista del grid
        /// </summary>
        public List<IConfigGridBO> ListaGrid
        {
            get { return _listaGrid; }
            set
            {
                // Same reference-only check as ListaControles, with no notification.
                if (_listaGrid == value) return;

                _listaGrid = value;
            }
        }

        /// <summary>
        /// moneda
        /// </summary>
        public String Moneda
        {
            get { return _moneda; }
            set
            {
                if (_moneda == value) return;
                _moneda = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda"));
            }
        }

        /// <summary>
        /// almacen
        /// </summary>
        public String Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen == value) return;

                _almacen = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Almacen"));
            }
        }

        /// <summary>
        /// cantidad
        /// </summary>
        public String Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad == value) return;

                _cantidad = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cantidad"));
            }
        }

        /// <summary>
        /// transporte
        /// </summary>
        public String Co_Trasporte
        {
            get { return _coTransporte; }
            set
            {
                // The property is named Co_Trasporte and raises that exact name, so bindings must
                // use this spelling even though the field is _coTransporte.
                if (_coTransporte == value) return;

                _coTransporte = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Trasporte"));
            }
        }

        /// <summary>
        /// condicion
        /// </summary>
        public String Co_Condicion
        {
            get { return _coCondicion; }
            set
            {
                if (_coCondicion == value) return;

                _coCondicion = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Condicion"));
            }
        }

        /// <summary>
        /// vendedor
        /// </summary>
        public String Co_Vendedor
        {
            get { return _coVendedor; }
            set
            {
                if (_coVendedor == value) return;

                _coVendedor = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Vendedor"));
            }
        }

        /// <summary>
        /// Proveedor
        /// </summary>
        public String Co_Proveedor
        {
            get { return _coProveedor; }
            set
            {
                if (_coProveedor == value) return;

                _coProveedor = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Proveedor"));
            }
        }

        /// <summary>
        /// sucursal
        /// </summary>
        public String Co_Sucur
        {
            get { return _coSucur; }
            set
            {
                if (_coSucur == value) return;

                _coSucur = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Sucur"));
            }
        }

        /// <summary>
        /// serie
        /// </summary>
        public String Co_Serie
        {
            get { return _serie; }
            set
            {
                // Co_Serie is backed by _serie and notifies under "Co_Serie", so listeners match
                // the property name, not the field name.
                if (_serie == value) return;
                _serie = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Serie"));
            }
        }

        /// <summary>
        /// nro_control
        /// </summary>
        public String Nro_Control
        {
            get { return _nroControl; }
            set
            {
                if (_nroControl == value) return;
                _nroControl = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Control"));
            }
        }

        /// <summary>
        /// reporte
        /// </summary>
        public String Reporte
        {
            get { return _reporte; }
            set
            {
                if (_reporte == value) return;
                _reporte = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reporte"));
            }
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Método constructor
        /// </summary>
        public ConfigCotizacionProveedorBO()
        {
            // Each assignment goes through its setter; the fields start null and "" differs from
            // null, so each of these six lines raises a property change during construction.
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        /// <summary>
        /// Inicializa con valores por defecto una instancia de la clase BO ConfigCotizacionProveedorBO.
        /// </summary>
        /// <param name="objPk_ConfigCotizacionProveedorBO">objeto del tipo PKConfigCotizacionProveedorBO</param>
        public ConfigCotizacionProveedorBO(IPKConfigCotizacionProveedorBO objPk_ConfigCotizacionProveedorBO)
        {
            // Copies values from the key object through the inherited helper; this constructor
            // doesn't chain to the parameterless one, so mapped strings the key object doesn't
            // supply stay null rather than empty.
            this.ActualizarObjetoBaseDesdeObjeto<IPKConfigCotizacionProveedorBO>(objPk_ConfigCotizacionProveedorBO);
        }

        #endregion
    }
}
