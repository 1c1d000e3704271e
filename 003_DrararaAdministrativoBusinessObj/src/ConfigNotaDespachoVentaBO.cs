/*
 * Maps a configuration row of the saConfigNotaDespachoVenta table onto properties, and declares
 * which of them are columns through DatabaseColumn attributes. Only six properties carry column
 * attributes; the other string properties and both lists live on the object only. Each string
 * setter stores a new value and calls OnPropertyChanged with the property's name only when the
 * value differs, so assigning an equal value stays silent. The two list properties swap references
 * without any notification. The parameterless constructor sets the six mapped properties to empty
 * strings through their setters, while the key constructor hands its argument to
 * ActualizarObjetoBaseDesdeObjeto instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The class-level Campo column, Char of 6, carries only the ProximoCodigo flag and has no
    /// property of its own.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saConfigNotaDespachoVenta")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class ConfigNotaDespachoVentaBO : TablaBO, IConfigNotaDespachoVentaBO
    {
        #region Atributos
        /// <summary>
        /// Starts null; the parameterless constructor replaces it with an empty string through
        /// Pk_Co_Config, not by writing the field.
        /// </summary>
        private string _pk_co_config;
        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        /// <summary>
        /// Neither list is created anywhere in this class, so both read null until a caller assigns
        /// one.
        /// </summary>
        private List<IConfigProcesoBO> _lista;
        private List<IConfigGridBO> _listaGrid;
        /// <summary>
        /// Raw XML text for the two Xml columns, kept as strings; nothing here parses or checks it.
        /// </summary>
        private string _xmlData;
        private string _xmlReglas;

        /// <summary>
        /// From here down the fields back properties with no DatabaseColumn attribute, and neither
        /// constructor sets them, so each stays null until assigned.
        /// </summary>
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
        #endregion Atributos

        #region Constructores
        /// <summary>
        /// Goes through the setters rather than the fields: every field starts null, so each
        /// empty-string assignment differs and raises one change notification, six in all.
        /// </summary>
        public ConfigNotaDespachoVentaBO()
        {
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        /// <summary>
        /// Skips the empty-string defaults of the other constructor, so any property that
        /// ActualizarObjetoBaseDesdeObjeto does not fill stays null.
        /// </summary>
        public ConfigNotaDespachoVentaBO(IPKConfigNotaDespachoVentaBO objPk_ConfigNotaDespachoVentaBO)
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_ConfigNotaDespachoVentaBO);
        }
        #endregion Constructores

        #region Propiedades
        /// <summary>
        /// One property feeds two key column names: Co_Config with Crear, Buscar and Actualizar,
        /// and Co_ConfigOri, flagged GetObjectOld, with Actualizar and Eliminar, so both names
        /// apply on Actualizar.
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
                // String != compares by value: going from "A1" to "A1" raises nothing, while going
                // to "A2" raises one event named Pk_Co_Config.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }
        /// <summary>
        /// Flagged IsDescripcion, up to 60 characters and nullable, though the parameterless
        /// constructor starts it as an empty string.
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
        [DatabaseColumn("Co_Usuario", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get { return _coUsuario; }
            set
            {
                if (_coUsuario == value) return;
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
                if (_coMapa == value) return;
                _coMapa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        /// <summary>
        /// Not a column and not announced: the setter compares references only, so replacing the
        /// list raises no PropertyChanged, and changes to items inside the same list are not
        /// detected.
        /// </summary>
        public List<IConfigProcesoBO> ListaControles
        {
            get { return _lista; }
            set
            {
                if (ReferenceEquals(_lista, value)) return;
                _lista = value;
            }
        }

        /// <summary>
        /// Xml domain with no Size; declared nullable even though the parameterless constructor
        /// starts it empty.
        /// </summary>
        [DatabaseColumn("Xml_Data", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Data
        {
            get
            {
                return _xmlData;
            }
            set
            {
                if (_xmlData == value) return;
                _xmlData = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Xml_Data"));
            }
        }

        [DatabaseColumn("Xml_Reglas", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Reglas
        {
            get
            {
                return _xmlReglas;
            }
            set
            {
                if (_xmlReglas == value) return;
                _xmlReglas = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Xml_Reglas"));
            }
        }


        /// <summary>
        /// Not mapped to any column, yet changes are still announced under the name Codigo.
        /// </summary>
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo == value) return;
                _codigo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));
            }
        }

        public string CoIngr
        {
            get
            {
                return _coIngr;
            }
            set
            {
                if (_coIngr == value) return;
                _coIngr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoIngr"));
            }
        }

        /// <summary>
        /// Same reference-only rule as ListaControles: assigning the same instance returns early,
        /// and a different one is stored silently.
        /// </summary>
        public List<IConfigGridBO> ListaGrid
        {
            get { return _listaGrid; }
            set
            {
                if (ReferenceEquals(_listaGrid, value)) return;
                _listaGrid = value;
            }
        }

        public string Moneda
        {
            get
            {
                return _moneda;
            }
            set
            {
                if (_moneda == value) return;
                _moneda = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
            }
        }

        public string Almacen
        {
            get
            {
                return _almacen;
            }
            set
            {
                if (_almacen == value) return;
                _almacen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Almacen"));
            }
        }

        public string Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad == value) return;
                _cantidad = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
            }
        }

        /// <summary>
        /// The property and its event use the spelling Co_Trasporte while the field is
        /// _coTransporte; code that binds by name must use the property spelling.
        /// </summary>
        public string Co_Trasporte
        {
            get
            {
                return _coTransporte;
            }
            set
            {
                if (_coTransporte == value) return;
                _coTransporte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Trasporte"));
            }
        }

        public string Co_Condicion
        {
            get
            {
                return _coCondicion;
            }
            set
            {
                if (_coCondicion == value) return;
                _coCondicion = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Condicion"));
            }
        }

        public string Co_Vendedor
        {
            get
            {
                return _coVendedor;
            }
            set
            {
                if (_coVendedor == value) return;
                _coVendedor = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Vendedor"));
            }
        }

        public string Co_Cliente
        {
            get
            {
                return _coCliente;
            }
            set
            {
                if (_coCliente == value) return;
                _coCliente = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Cliente"));
            }
        }

        public string Co_Sucur
        {
            get
            {
                return _coSucur;
            }
            set
            {
                if (_coSucur == value) return;
                _coSucur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucur"));
            }
        }

        public string Co_Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie == value) return;
                _serie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Serie"));
            }
        }

        public string Nro_Control
        {
            get
            {
                return _nroControl;
            }
            set
            {
                if (_nroControl == value) return;
                _nroControl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Control"));
            }
        }

        /// <summary>
        /// Like the other unmapped settings, this starts null under both constructors and is
        /// announced only on an actual change.
        /// </summary>
        public string Reporte
        {
            get
            {
                return _reporte;
            }
            set
            {
                if (_reporte == value) return;
                _reporte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Reporte"));
            }
        }
        #endregion Propiedades
    }
}
