/*
 * Describes a supplier configuration stored in saConfigProveedor. A code, a description, user and
 * map codes, and two XML payloads are mapped to columns. A large set of supplier defaults, such as
 * address, credit, tax and payment data, is carried as IConfigProveedorBO properties that have no
 * column attribute here. The parameterless constructor seeds those defaults. The key-based
 * constructor runs it first and then loads data through the base class. Each setter compares with
 * the current value and raises OnPropertyChanged only on a real change. Several string setters
 * compare and store text with trailing spaces removed.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Maps to table saConfigProveedor. The class-level "Campo" column has CRUD = ProximoCodigo, so it takes
    /// part in no create, read, update or delete statement.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saConfigProveedor")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 6,
        CRUD = ProximoCodigo)]
    public class ConfigProveedorBO : TablaBO,
                                     IConfigProveedorBO
    {
        #region Atributos

        /// <summary>
        /// Backing fields for the mapped columns. _lista holds a control list that is not mapped to
        /// any column.
        /// </summary>
        private string _pk_co_config;
        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        private List<IConfigProcesoBO> _lista;
        private string _xmlData;
        private string _xmlReglas;
        /// <summary>
        /// Backing fields for the IConfigProveedorBO properties. The parameterless constructor
        /// fills all of them except _codigo and _cond_pag, which start as null.
        /// </summary>
        private string _codigo;
        private string _co_seg;
        private string _co_zon;
        private bool _inactivo;
        private string _direc1;
        private string _direc2;
        private string _telefonos;
        private string _fax;
        private string _respons;
        private DateTime _fecha_reg;
        private string _tipo;
        private decimal _mont_cre;
        private int _plaz_pag;
        private decimal _desc_ppago;
        private decimal _desc_glob;
        private string _rif;
        private bool _nacional;
        private string _dis_cen;
        private string _nit;
        private string _email;
        private string _co_ingr;
        private string _comentario;
        private int _tipo_adi;
        private string _matriz;
        private string _co_tab;
        private string _tipo_per;
        private string _co_pais;
        private string _ciudad;
        private string _zip;
        private string _website;
        private string _formtype;
        private string _taxid;
        private bool _contribu_e;
        private decimal _porc_esp;
        private string _moneda;
        private string _cond_pag;

        #endregion

        #region Constructors

        /// <summary>
        /// The six mapped strings are set through their setters, and each raises OnPropertyChanged
        /// because its field starts as null. The remaining fields are assigned directly and raise
        /// no event.
        /// </summary>
        public ConfigProveedorBO()
        {
            Pk_Co_Config = String.Empty;
            Des_Config = String.Empty;
            Co_Usuario = String.Empty;
            Co_Mapa = String.Empty;
            Xml_Data = String.Empty;
            Xml_Reglas = String.Empty;
            _ciudad = String.Empty;
            _co_ingr = String.Empty;
            _co_pais = String.Empty;
            _co_seg = string.Empty;
            _co_tab = String.Empty;
            _co_zon = String.Empty;
            _comentario = String.Empty;
            _contribu_e = false;
            _desc_glob = 0;
            _desc_ppago = 0;
            _direc1 = String.Empty;
            _direc2 = String.Empty;
            _dis_cen = String.Empty;
            _email = String.Empty;
            _fax = String.Empty;
            // The registration date starts at today with a zero time part.
            _fecha_reg = DateTime.Today;
            _formtype = string.Empty;
            _inactivo = false;
            _matriz = String.Empty;
            _moneda = String.Empty;
            _mont_cre = 0;
            // Nacional starts as true, and Tipo_Adi below starts as 1. Every other numeric or bool
            // default is zero or false.
            _nacional = true;
            _nit = String.Empty;
            _plaz_pag = 0;
            _porc_esp = 0;
            _respons = String.Empty;
            _rif = String.Empty;
            // TaxId and the other trim-aware fields must start non-null, because their setters
            // call TrimEnd on the stored value before comparing.
            _taxid = string.Empty;
            _telefonos = string.Empty;
            _tipo = String.Empty;
            _tipo_adi = 1;
            _tipo_per = String.Empty;
            _website = string.Empty;
            _zip = String.Empty;
        }
        /// <summary>
        /// This overload first applies the field defaults set by the parameterless constructor,
        /// then ActualizarObjetoBaseDesdeObjeto fills the fields it loads.
        /// </summary>
        public ConfigProveedorBO(IPKConfigProveedorBO objPk_ConfigProveedorBO)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_ConfigProveedorBO);
        }

        #endregion

        #region Properties
        /// <summary>
        /// The key maps to two columns. Co_ConfigOri holds the value read before editing
        /// (GetObjectOld) and is used to find the row on update. Co_Config carries the current
        /// value for create, read and update, so a changed key can be saved.
        /// </summary>
        [DatabaseColumnAttribute("Co_ConfigOri", ColumnDomain.VarChar, Size = 8,
                            IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Co_Config", ColumnDomain.VarChar, Size = 8,
            IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // String comparison is ordinal and case-sensitive. Changing "a1" to "A1" therefore
                // counts as a change and raises PropertyChanged.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }

        /// <summary>
        /// IsDescripcion marks this column as the record's description, with up to 60 characters
        /// and nullable.
        /// </summary>
        [DatabaseColumnAttribute("Des_Config", ColumnDomain.VarChar, Size = 60,
            Nullable = true, IsDescripcion = true)]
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


        /// <summary>
        /// Co_Usuario and Co_Mapa are nullable codes of up to 6 characters.
        /// </summary>
        [DatabaseColumnAttribute("Co_Usuario", ColumnDomain.VarChar,
                    Size = 6, Nullable = true)]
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

        [DatabaseColumnAttribute("Co_Mapa", ColumnDomain.VarChar, Nullable = true, Size = 6)]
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
        /// Not mapped to any column and raises no PropertyChanged. Assigning a new list only swaps
        /// the reference, so changes inside the list go unnoticed here.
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
        /// Xml_Data and Xml_Reglas use the Xml column domain. The class keeps them as plain strings
        /// and does no parsing or validation.
        /// </summary>
        [DatabaseColumnAttribute("Xml_Data", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Data
        {
            get { return _xmlData; }
            set
            {
                if (_xmlData == value) return;
                _xmlData = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Xml_Data"));
            }
        }
        [DatabaseColumnAttribute("Xml_Reglas", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Reglas
        {
            get { return _xmlReglas; }
            set
            {
                if (_xmlReglas == value) return;
                _xmlReglas = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Xml_Reglas"));
            }
        }
        #endregion

        #region Implementacion IConfigProveedorBO
        /// <summary>
        /// Plain setters use exact comparison, store the value as given and raise one
        /// PropertyChanged per real change.
        /// </summary>
        public string Codigo { get { return _codigo; } set { if (_codigo == value)return; _codigo = value;OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));} }
        /// <summary>
        /// Trim-aware setter: both the stored value and the new value lose trailing spaces before
        /// comparing, and the trimmed value is stored. For example, with "01" stored, setting "01
        /// " returns with no event, while setting "02 " stores "02" and raises the event. value
        /// must not be null, since TrimEnd is called on it.
        /// </summary>
        public string Co_Seg { get { return _co_seg; } set { if (_co_seg.TrimEnd().Equals(value.TrimEnd())) return; _co_seg = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Co_Seg")); } }
        public string Co_Zon { get { return _co_zon; } set { if (_co_zon.TrimEnd().Equals(value.TrimEnd())) return; _co_zon = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Co_Zon")); } }
        /// <summary>
        /// Bool setters raise PropertyChanged only when the flag actually flips.
        /// </summary>
        public bool Inactivo { get { return _inactivo; } set { if (_inactivo == value) return; _inactivo = value;OnPropertyChanged(new PropertyChangedEventArgs("Inactivo")); } }
        public string Direc1 { get { return _direc1; } set { if (_direc1 == value)return; _direc1 = value;OnPropertyChanged(new PropertyChangedEventArgs("Direc1"));} }
        public string Direc2 { get { return _direc2; } set { if (_direc2 == value)return; _direc2 = value;OnPropertyChanged(new PropertyChangedEventArgs("Direc2"));} }
        public string Telefonos { get { return _telefonos; } set { if (_telefonos == value)return; _telefonos = value;OnPropertyChanged(new PropertyChangedEventArgs("Telefonos"));} }
        public string Fax { get { return _fax; } set { if (_fax == value)return; _fax = value;OnPropertyChanged(new PropertyChangedEventArgs("Fax"));} }
        public string Respons { get { return _respons; } set { if (_respons == value)return; _respons = value;OnPropertyChanged(new PropertyChangedEventArgs("Respons"));} }
        /// <summary>
        /// The full DateTime is compared, so a different time on the same day counts as a change.
        /// </summary>
        public DateTime Fecha_Reg { get { return _fecha_reg; } set { if (_fecha_reg == value)return; _fecha_reg = value;OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Reg"));} }
        public string Tipo { get { return _tipo; } set { if (_tipo.TrimEnd().Equals(value.TrimEnd())) return; _tipo = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Tipo")); } }
        /// <summary>
        /// Decimal equality ignores scale. With 1.0 stored, setting 1.00 returns early and raises
        /// no event.
        /// </summary>
        public decimal Mont_Cre { get { return _mont_cre; } set { if (_mont_cre == value)return; _mont_cre = value;OnPropertyChanged(new PropertyChangedEventArgs("Mont_Cre"));} }
        /// <summary>
        /// The setter accepts any int, negative values and zero included. It only checks for
        /// equality.
        /// </summary>
        public int Plaz_Pag { get { return _plaz_pag; } set { if (_plaz_pag == value) return; _plaz_pag = value;OnPropertyChanged(new PropertyChangedEventArgs("Plaz_Pag")); } }
        public decimal Desc_Ppago { get { return _desc_ppago; } set { if (_desc_ppago == value)return; _desc_ppago = value;OnPropertyChanged(new PropertyChangedEventArgs("Desc_Ppago"));} }
        public decimal Desc_Glob { get { return _desc_glob; } set { if (_desc_glob == value)return; _desc_glob = value;OnPropertyChanged(new PropertyChangedEventArgs("Desc_Glob"));} }
        /// <summary>
        /// Rif, Nit, Co_Ingr, Co_Tab, Tipo_Per, Co_Pais, WebSite, FormType and TaxId follow the
        /// same trim-aware rule as Co_Seg.
        /// </summary>
        public string Rif { get { return _rif; } set { if (_rif.TrimEnd().Equals(value.TrimEnd())) return; _rif = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Rif")); } }
        public bool Nacional { get { return _nacional; } set { if (_nacional == value) return; _nacional = value;OnPropertyChanged(new PropertyChangedEventArgs("Nacional")); } }
        public string Dis_Cen { get { return _dis_cen; } set { if (_dis_cen == value)return; _dis_cen = value;OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));} }
        public string Nit { get { return _nit; } set { if (_nit.TrimEnd().Equals(value.TrimEnd())) return; _nit = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Nit")); } }
        public string Email { get { return _email; } set { if (_email == value)return; _email = value;OnPropertyChanged(new PropertyChangedEventArgs("Email"));} }
        public string Co_Ingr { get { return _co_ingr; } set { if (_co_ingr.TrimEnd().Equals(value.TrimEnd())) return; _co_ingr = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Co_Ingr")); } }
        public string Comentario { get { return _comentario; } set { if (_comentario == value)return; _comentario = value;OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));} }
        /// <summary>
        /// Compared as an int. The constructor default of 1 means that assigning 1 on a fresh
        /// object raises no event.
        /// </summary>
        public int Tipo_Adi { get { return _tipo_adi; } set { if (_tipo_adi == value)return; _tipo_adi = value;OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Adi"));} }
        public string Matriz { get { return _matriz; } set { if (_matriz == value) return; _matriz = value; OnPropertyChanged(new PropertyChangedEventArgs("Matriz")); } }
        public string Co_Tab { get { return _co_tab; } set { if (_co_tab.TrimEnd().Equals(value.TrimEnd())) return; _co_tab = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Co_Tab")); } }
        public string Tipo_Per { get { return _tipo_per; } set { if (_tipo_per.TrimEnd().Equals(value.TrimEnd())) return; _tipo_per = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Per")); } }
        public string Co_Pais { get { return _co_pais; } set { if (_co_pais.TrimEnd().Equals(value.TrimEnd())) return; _co_pais = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("Co_Pais")); } }
        public string Ciudad { get { return _ciudad; } set { if (_ciudad == value)return; _ciudad = value;OnPropertyChanged(new PropertyChangedEventArgs("Ciudad"));} }
        public string Zip { get { return _zip; } set { if (_zip == value)return; _zip = value;OnPropertyChanged(new PropertyChangedEventArgs("Zip"));} }
        public string WebSite { get { return _website; } set { if (_website.TrimEnd().Equals(value.TrimEnd())) return; _website = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("WebSite")); } }
        public string FormType { get { return _formtype; } set { if (_formtype.TrimEnd().Equals(value.TrimEnd())) return; _formtype = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("FormType")); } }
        public string TaxId { get { return _taxid; } set { if (_taxid.TrimEnd().Equals(value.TrimEnd())) return; _taxid = value.TrimEnd();OnPropertyChanged(new PropertyChangedEventArgs("TaxId")); } }
        public bool Contribu_E { get { return _contribu_e; } set { if (_contribu_e == value)return; _contribu_e = value;OnPropertyChanged(new PropertyChangedEventArgs("Contribu_E"));} }
        public decimal Porc_Esp { get { return _porc_esp; } set { if (_porc_esp == value) return; _porc_esp = value;OnPropertyChanged(new PropertyChangedEventArgs("Porc_Esp")); } }
        /// <summary>
        /// Compares trimmed text but stores value unchanged. With "USD" stored, setting "USD "
        /// returns early. With "VES" stored, setting "USD " keeps the trailing space.
        /// </summary>
        public string Moneda { get { return _moneda; } set { if (_moneda.TrimEnd().Equals(value.TrimEnd())) return; _moneda = value;OnPropertyChanged(new PropertyChangedEventArgs("Moneda")); } }
        /// <summary>
        /// Cond_Pag starts null, so the first assignment of any non-null string raises
        /// PropertyChanged.
        /// </summary>
        public string Cond_Pag { get { return _cond_pag; } set { if (_cond_pag == value)return; _cond_pag = value;OnPropertyChanged(new PropertyChangedEventArgs("Cond_Pag"));} }

        #endregion Implementacion IConfigProveedorBO


    }
}
