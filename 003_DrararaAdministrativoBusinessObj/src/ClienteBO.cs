/*
 * Holds one customer row of table saCliente as a serializable business object, with attributes on
 * its properties that give the column name, type, size, nullability, key role and CRUD flags for
 * each mapped value. Each mapped property keeps its value in a private field. Most setters compare
 * the incoming value with the stored one and call OnPropertyChanged only when it differs. Several
 * code setters strip trailing spaces before comparing, which is why the default constructor seeds
 * those fields with string.Empty. The second constructor copies from a PKClienteBO instead of
 * setting defaults.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Maps to table saCliente. The class-level "Campo" column is flagged ProximoCodigo, so it
    /// never goes into inserts or updates.
    /// </summary>
    [Serializable]
    [DatabaseTable("saCliente")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, CRUD = ProximoCodigo, Size = 10)]
    public class ClienteBO : TablaBO, IClienteBO
    {
        #region Constructores
        /// <summary>
        /// Apart from Dis_Cen, fields are set directly, not through their properties, so building
        /// an object raises no change notifications. Every field whose setter calls Equals on the
        /// stored value gets string.Empty here. Without that, the first assignment to a property
        /// such as Rif would call Equals on null and throw NullReferenceException.
        /// </summary>
        public ClienteBO()
        {
            _ciudad = string.Empty;
            _cli_des = string.Empty;
            _co_ingr = string.Empty;
            _co_pais = string.Empty;
            _co_seg = string.Empty;
            _co_tab = string.Empty;
            _co_ven = string.Empty;
            _co_zon = string.Empty;
            _comentario = string.Empty;
            _contribu_e = false;
            // Contribuyente starts true, and every other bool field starts false, so a new
            // customer counts as a taxpayer until a caller sets otherwise.
            _contribu = true;
            _desc_glob = 0;
            _desc_ppago = 0;
            _dir_ent2 = string.Empty;
            _direc1 = string.Empty;
            _direc2 = string.Empty;
            _dis_cen = string.Empty;
            // The field was just set to empty, so this setter call finds no change and raises no
            // notification, and the value stays string.Empty.
            this.Dis_Cen = string.Empty;
            _domingo = false;
            _email = string.Empty;
            // Estado_Cli here and Tipo_Per below start as a single space rather than the char
            // default '\0'. Either value fits their Size = 1 Char columns.
            _estado_cli = ' ';
            _fax = string.Empty;
            // DateTime.Today is the local date with a zero time part, taken when the object is
            // built. An object created just before midnight and saved after it keeps the earlier
            // date unless Fecha_Reg is reassigned.
            _fecha_reg = DateTime.Today;
            _frecu_vist = string.Empty;
            _horar_caja = string.Empty;
            _id = 0;
            _inactivo = false;
            _jueves = false;
            _juridico = false;
            _login = string.Empty;
            _lunes = false;
            _martes = false;
            _matriz = string.Empty;
            _miercoles = false;
            _mont_cre = 0;
            _nit = string.Empty;
            _password = string.Empty;
            _pk_co_cli = string.Empty;
            _plaz_pag = 0;
            _porc_esp = 0;
            _puntaje = 0;
            _respons = string.Empty;
            _rif = string.Empty;
            _sabado = false;
            _rete_Regis_Doc = false;
            _salestax = string.Empty;
            _serialp = string.Empty;
            _sincredito = false;
            _telefonos = string.Empty;
            _tipo = string.Empty;
            // Tipo_Adi is the only integer field that starts at a non-zero value, 1. Id, Plaz_Pag
            // and Puntaje start at 0.
            _tipo_adi = 1;
            _tipo_per = ' ';
            _valido = false;
            _viernes = false;
            _website = string.Empty;
            _zip = string.Empty;
        }
        /// <summary>
        /// Does not chain to the parameterless constructor, so before
        /// ActualizarObjetoBaseDesdeObjeto runs, every field holds its type default: null strings,
        /// false, zero, '\0' and DateTime.MinValue. Fields that call leaves untouched keep those
        /// defaults rather than the starting values set above.
        /// </summary>
        public ClienteBO(PKClienteBO objPk_Cliente)
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPk_Cliente);
        }
        #endregion
        #region Atributos

        /// <summary>
        /// FecCom and NumCom carry no DatabaseColumn attribute, unlike the properties that follow.
        /// Their setters assign without comparing and without calling OnPropertyChanged.
        /// </summary>
        private DateTime _fecCom;
        public DateTime FecCom
        {
            get { return _fecCom; }
            set { _fecCom = value; }
        }

        private int _numCom;
        public int NumCom
        {
            get { return _numCom; }
            set { _numCom = value; }
        }

        /// <summary>
        /// The setter trims trailing spaces both for the comparison and for the store, so this
        /// field never ends in a space once assigned through the property.
        /// </summary>
        private string _pk_co_cli;
        /// <summary>
        /// The key is mapped twice. Co_Cli carries the current key on insert, read and update.
        /// Co_CliOri is also flagged as key, with GetObjectOld set, and carries the old key on
        /// update and delete.
        /// </summary>
        [DatabaseColumn("Co_Cli", ColumnDomain.VarChar, CRUD = Crear | Buscar | Actualizar, Size = 10, IsPk = true)]
        [DatabaseColumn("Co_CliOri", ColumnDomain.VarChar, CRUD = Actualizar | Eliminar, Size = 10, IsPk = true, GetObjectOld = true)]
        public string Pk_Co_Cli
        {
            get { return _pk_co_cli; }
            set
            {
                // The incoming value is trimmed before comparing. With the field at "C01",
                // assigning "C01   " is no change and raises nothing, while assigning " C01" is a
                // change because leading spaces are kept. A null value throws
                // NullReferenceException at TrimEnd before the field is touched.
                if (!_pk_co_cli.Equals(value.TrimEnd()))
                {
                    _pk_co_cli = value.TrimEnd();
                    // The string given to PropertyChangedEventArgs has to match the property name
                    // for listeners that look properties up by name. Renaming the property means
                    // editing this string as well.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Cli"));
                }
            }
        }

        private string _cli_des;
        /// <summary>
        /// Cli_Des is the only column in the class flagged IsDescripcion. It is declared Nullable =
        /// true, while most string columns here say Nullable = false. It sets no CRUD flags, so
        /// CRUD keeps whatever value DatabaseColumn gives it when left unset.
        /// </summary>
        [DatabaseColumn("Cli_Des", ColumnDomain.VarChar, Size = 100, IsDescripcion = true, Nullable = true)]
        public string Cli_Des
        {
            get { return _cli_des; }
            set
            {
                // String != is ordinal and case-sensitive, so changing "abc" to "ABC" counts as a
                // change and notifies. A null value passes this comparison and is stored without
                // error.
                if (_cli_des != value)
                {
                    _cli_des = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cli_Des"));
                }
            }
        }

        private string _co_seg;
        /// <summary>
        /// Segment, zone and sales tax codes follow the same trimming rule as the key. Their
        /// columns have the key's flags, Crear | Buscar | Actualizar.
        /// </summary>
        [DatabaseColumn("Co_Seg", ColumnDomain.VarChar, CRUD = Crear | Buscar | Actualizar, Size = 6)]
        public string Co_Seg
        {
            get { return _co_seg; }
            set
            {
                // Same rule as the key: "Z1  " compared with a stored "Z1" is equal, so nothing is
                // stored or raised.
                if (!_co_seg.Equals(value.TrimEnd()))
                {
                    _co_seg = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Seg"));
                }
            }
        }

        private string _co_zon;

        [DatabaseColumn("Co_Zon", ColumnDomain.VarChar, CRUD = Crear | Buscar | Actualizar, Size = 6)]
        public string Co_Zon
        {
            get { return _co_zon; }
            set
            {
                if (!_co_zon.Equals(value.TrimEnd()))
                {
                    _co_zon = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Zon"));
                }
            }
        }

        private string _salestax;
        [DatabaseColumn("SalesTax", ColumnDomain.VarChar, CRUD = Crear | Buscar | Actualizar, Size = 8)]
        public string SalesTax
        {
            get { return _salestax; }
            set
            {
                if (!_salestax.Equals(value.TrimEnd()))
                {
                    _salestax = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SalesTax"));
                }
            }
        }

        private string _login;
        /// <summary>
        /// Login is compared without trimming, unlike the Text codes. Its column has the same flags.
        /// </summary>
        [DatabaseColumn("Login", ColumnDomain.VarChar, CRUD = Crear | Buscar | Actualizar, Size = 10)]
        public string Login
        {
            get { return _login; }
            set
            {
                // Because no TrimEnd is called, assigning null is accepted and stored here. The
                // trimming setters throw on null instead.
                if (_login != value)
                {
                    _login = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Login"));
                }
            }
        }

        private bool _inactivo;
        /// <summary>
        /// The boolean columns from here on set no CRUD flags, unlike the code columns above. They
        /// rely on the default value of that attribute property.
        /// </summary>
        [DatabaseColumn("inactivo", ColumnDomain.Boolean, Nullable = false)]
        public bool Inactivo
        {
            get { return _inactivo; }
            set
            {
                if (_inactivo != value)
                {
                    _inactivo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Inactivo"));
                }
            }
        }

        /// <summary>
        /// The seven weekday flags, Lunes through Domingo, are independent columns with identical
        /// setters. Nothing in this class checks that at least one is set or links them to each
        /// other.
        /// </summary>
        private bool _lunes;
        [DatabaseColumn("lunes", ColumnDomain.Boolean, Nullable = false)]
        public bool Lunes
        {
            get { return _lunes; }
            set
            {
                if (_lunes != value)
                {
                    _lunes = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lunes"));
                }
            }
        }
        private bool _martes;
        [DatabaseColumn("martes", ColumnDomain.Boolean, Nullable = false)]
        public bool Martes
        {
            get { return _martes; }
            set
            {
                if (_martes != value)
                {
                    _martes = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Martes"));
                }
            }
        }
        private bool _miercoles;
        [DatabaseColumn("miercoles", ColumnDomain.Boolean, Nullable = false)]
        public bool Miercoles
        {
            get { return _miercoles; }
            set
            {
                if (_miercoles != value)
                {
                    _miercoles = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Miercoles"));
                }
            }
        }
        private bool _jueves;
        [DatabaseColumn("jueves", ColumnDomain.Boolean, Nullable = false)]
        public bool Jueves
        {
            get { return _jueves; }
            set
            {
                if (_jueves != value)
                {
                    _jueves = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Jueves"));
                }
            }
        }
        private bool _viernes;
        [DatabaseColumn("viernes", ColumnDomain.Boolean, Nullable = false)]
        public bool Viernes
        {
            get { return _viernes; }
            set
            {
                if (_viernes != value)
                {
                    _viernes = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Viernes"));
                }
            }
        }
        private bool _sabado;
        [DatabaseColumn("sabado", ColumnDomain.Boolean, Nullable = false)]
        public bool Sabado
        {
            get { return _sabado; }
            set
            {
                if (_sabado != value)
                {
                    _sabado = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sabado"));
                }
            }
        }
        private bool _domingo;
        [DatabaseColumn("domingo", ColumnDomain.Boolean, Nullable = false)]
        public bool Domingo
        {
            get { return _domingo; }
            set
            {
                if (_domingo != value)
                {
                    _domingo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Domingo"));
                }
            }
        }
        private bool _contribu;
        /// <summary>
        /// The property and column names differ: Contribuyente maps to contrib. The attribute
        /// string decides the column, and the notification carries the property name.
        /// </summary>
        [DatabaseColumn("contrib", ColumnDomain.Boolean, Nullable = false)]
        public bool Contribuyente
        {
            get { return _contribu; }
            set
            {
                if (_contribu != value)
                {
                    _contribu = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Contribuyente"));
                }
            }
        }

        private bool _valido;
        [DatabaseColumn("valido", ColumnDomain.Boolean, Nullable = false)]
        public bool Valido
        {
            get { return _valido; }
            set
            {
                if (_valido != value)
                {
                    _valido = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valido"));
                }
            }
        }

        private bool _sincredito;
        /// <summary>
        /// SinCredito and Mont_Cre are separate columns. Setting one does not change the other in
        /// this class.
        /// </summary>
        [DatabaseColumn("sincredito", ColumnDomain.Boolean, Nullable = false)]
        public bool SinCredito
        {
            get { return _sincredito; }
            set
            {
                if (_sincredito != value)
                {
                    _sincredito = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SinCredito"));
                }
            }
        }

        private string _direc1;

        /// <summary>
        /// Direc1 has no Size, unlike Direc2's 60, and both have the same flags.
        /// </summary>
        [DatabaseColumn("Direc1", ColumnDomain.VarChar, CRUD = Crear | Buscar | Actualizar)]
        public string Direc1
        {
            get { return _direc1; }
            set
            {
                if (_direc1 != value)
                {
                    _direc1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Direc1"));
                }
            }
        }

        private string _direc2;
        [DatabaseColumn("Direc2", ColumnDomain.VarChar, CRUD = Crear | Buscar | Actualizar, Size = 60)]
        public string Direc2
        {
            get { return _direc2; }
            set
            {
                if (_direc2 != value)
                {
                    _direc2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Direc2"));
                }
            }
        }

        private string _telefonos;

        /// <summary>
        /// Telefonos, Fax and Respons declare Size = 60 and are stored untrimmed, so a trailing
        /// space makes a different value and raises a notification.
        /// </summary>
        [DatabaseColumn("telefonos", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Telefonos
        {
            get { return _telefonos; }
            set
            {
                if (_telefonos != value)
                {
                    _telefonos = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Telefonos"));
                }
            }
        }

        private string _fax;
        [DatabaseColumn("fax", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fax"));
                }
            }
        }

        private string _respons;
        [DatabaseColumn("Respons", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Respons
        {
            get { return _respons; }
            set
            {
                if (_respons != value)
                {
                    _respons = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Respons"));
                }
            }
        }

        private DateTime _fecha_reg;
        [DatabaseColumn("fecha_reg", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Reg
        {
            get { return _fecha_reg; }
            set
            {
                // DateTime != compares ticks only and ignores Kind. A value equal in ticks but
                // with a different Kind counts as no change, so the stored value keeps its old
                // Kind.
                if (_fecha_reg != value)
                {
                    _fecha_reg = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha_Reg"));
                }
            }
        }

        private string _tipo;
        [DatabaseColumn("tip_cli", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Tipo
        {
            get { return _tipo; }
            set
            {
                // Tipo maps to tip_cli and trims like the key: assigning "A   " stores "A", and
                // assigning "A" afterwards raises nothing.
                if (!_tipo.Equals(value.TrimEnd()))
                {
                    _tipo = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo"));
                }
            }
        }

        private decimal _mont_cre;
        [DatabaseColumn("mont_cre", ColumnDomain.Decimal, Nullable = false)]
        public decimal Mont_Cre
        {
            get { return _mont_cre; }
            set
            {
                // Decimal != compares numeric value, not scale. With 100.0 stored, assigning
                // 100.00 counts as no change, so the field keeps 100.0 and no notification is
                // raised.
                if (_mont_cre != value)
                {
                    _mont_cre = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mont_Cre"));
                }
            }
        }

        private int _plaz_pag;
        [DatabaseColumn("plaz_pag", ColumnDomain.Integer, Nullable = false)]
        public int Plaz_Pag
        {
            get { return _plaz_pag; }
            set
            {
                if (_plaz_pag != value)
                {
                    _plaz_pag = value;
                }
            }
        }

        private int _id;
        /// <summary>
        /// Id is an ordinary integer column with no IsPk flag. The key for this table is Pk_Co_Cli
        /// through its two Co_Cli attributes.
        /// </summary>
        [DatabaseColumn("Id", ColumnDomain.Integer, Nullable = false)]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Id"));
                }
            }
        }

        private int _puntaje;
        [DatabaseColumn("Puntaje", ColumnDomain.Integer, Nullable = false)]
        public int Puntaje
        {
            get { return _puntaje; }
            set
            {
                if (_puntaje != value)
                {
                    _puntaje = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Puntaje"));
                }
            }
        }

        /// <summary>
        /// Desc_Ppago, Desc_Glob and Porc_Esp accept any decimal. No setter here checks sign or
        /// range, so -5 or 250 is stored as given.
        /// </summary>
        private decimal _desc_ppago;
        [DatabaseColumn("desc_ppago", ColumnDomain.Decimal, Nullable = false)]
        public decimal Desc_Ppago
        {
            get { return _desc_ppago; }
            set
            {
                if (_desc_ppago != value)
                {
                    _desc_ppago = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desc_Ppago"));
                }
            }
        }

        private decimal _desc_glob;

        [DatabaseColumn("desc_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Desc_Glob
        {
            get { return _desc_glob; }
            set
            {
                if (_desc_glob != value)
                {
                    _desc_glob = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desc_Glob"));
                }
            }
        }

        private string _rif;
        [DatabaseColumn("rif", ColumnDomain.VarChar, Size = 18, Nullable = false)]
        public string Rif
        {
            get { return _rif; }
            set
            {
                // Rif and Nit trim trailing spaces like the key, so "J123  " and "J123" are
                // treated as the same value and only the trimmed form is kept.
                if (!_rif.Equals(value.TrimEnd()))
                {
                    _rif = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rif"));
                }
            }
        }

        private string _dis_cen;
        /// <summary>
        /// Dis_Cen, Comentario and Dir_Ent2 declare no Size in their attributes, and their setters
        /// do no trimming.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = false)]
        public string Dis_Cen
        {
            get { return _dis_cen; }
            set
            {
                if (_dis_cen != value)
                {
                    _dis_cen = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        private string _nit;
        [DatabaseColumn("nit", ColumnDomain.VarChar, Size = 18, Nullable = false)]
        public string Nit
        {
            get { return _nit; }
            set
            {
                if (!_nit.Equals(value.TrimEnd()))
                {
                    _nit = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nit"));
                }
            }
        }

        private string _co_ingr;

        /// <summary>
        /// The property is Co_Ingr, but the column is co_cta_ingr_egr. Renaming the property leaves
        /// the column mapping unchanged, because the mapping comes from the attribute string.
        /// </summary>
        [DatabaseColumn("co_cta_ingr_egr", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Co_Ingr
        {
            get { return _co_ingr; }
            set
            {
                if (!_co_ingr.Equals(value.TrimEnd()))
                {
                    _co_ingr = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ingr"));
                }
            }
        }
        private string _comentario;
        [DatabaseColumn("comentario", ColumnDomain.VarChar, Nullable = false)]
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                if (_comentario != value)
                {
                    _comentario = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        private bool _juridico;
        [DatabaseColumn("juridico", ColumnDomain.Boolean, Nullable = false)]
        public bool Juridico
        {
            get { return _juridico; }
            set
            {
                if (_juridico != value)
                {
                    _juridico = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Juridico"));
                }
            }
        }

        private int _tipo_adi;
        /// <summary>
        /// Starts at 1 from the parameterless constructor. The setter accepts any int and only
        /// checks for a change.
        /// </summary>
        [DatabaseColumn("tipo_adi", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Adi
        {
            get { return _tipo_adi; }
            set
            {
                if (_tipo_adi != value)
                {
                    _tipo_adi = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Adi"));
                }
            }
        }

        private string _matriz;
        [DatabaseColumn("matriz", ColumnDomain.VarChar, Size = 16, Nullable = false)]
        public string Matriz
        {
            get { return _matriz; }
            set
            {
                // Matriz trims like the key. A value with trailing spaces is stored without them,
                // which keeps comparisons against later assignments stable.
                if (!_matriz.Equals(value.TrimEnd()))
                {
                    _matriz = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Matriz"));
                }
            }
        }

        private string _co_tab;
        [DatabaseColumn("co_tab", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Co_Tab
        {
            get { return _co_tab; }
            set
            {
                // Co_Tab is a Size 20 code like Co_Ingr but is compared untrimmed, so "T1 " and
                // "T1" are different values here.
                if (_co_tab != value)
                {
                    _co_tab = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tab"));
                }
            }
        }

        private char _tipo_per;
        [DatabaseColumn("tipo_per", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Tipo_Per
        {
            get { return _tipo_per; }
            set
            {
                if (_tipo_per != value)
                {
                    _tipo_per = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Per"));
                }
            }
        }

        private string _co_pais;
        [DatabaseColumn("co_pais", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Pais
        {
            get { return _co_pais; }
            set
            {
                // Co_Pais, Co_Ven, Moneda and Cond_Pag are Size 6 codes compared without trimming.
                // Co_Seg and Co_Zon, also Size 6, trim.
                if (_co_pais != value)
                {
                    _co_pais = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Pais"));
                }
            }
        }

        private string _ciudad;
        [DatabaseColumn("ciudad", ColumnDomain.VarChar, Size = 50, Nullable = false)]
        public string Ciudad
        {
            get { return _ciudad; }
            set
            {
                if (_ciudad != value)
                {
                    _ciudad = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ciudad"));
                }
            }
        }

        private string _zip;
        [DatabaseColumn("zip", ColumnDomain.VarChar, Size = 10, Nullable = false)]
        public string Zip
        {
            get { return _zip; }
            set
            {
                if (_zip != value)
                {
                    _zip = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Zip"));
                }
            }
        }

        private string _website;
        /// <summary>
        /// Size = 200 is the widest size declared in this class.
        /// </summary>
        [DatabaseColumn("WebSite", ColumnDomain.VarChar, Size = 200, Nullable = false)]
        public string WebSite
        {
            get { return _website; }
            set
            {
                if (_website != value)
                {
                    _website = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("WebSite"));
                }
            }
        }

        private bool _contribu_e;
        [DatabaseColumn("contribu_e", ColumnDomain.Boolean, Nullable = false)]
        public bool Contribu_E
        {
            get { return _contribu_e; }
            set
            {
                if (_contribu_e != value)
                {
                    _contribu_e = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Contribu_E"));
                }
            }
        }

        private bool _rete_Regis_Doc;
        [DatabaseColumn("rete_regis_doc", ColumnDomain.Boolean, Nullable = false)]
        public bool Rete_Regis_Doc
        {
            get { return _rete_Regis_Doc; }
            set
            {
                if (_rete_Regis_Doc != value)
                {
                    _rete_Regis_Doc = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rete_Regis_Doc"));
                }
            }
        }

        private decimal _porc_esp;
        [DatabaseColumn("porc_esp", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Esp
        {
            get { return _porc_esp; }
            set
            {
                if (_porc_esp != value)
                {
                    _porc_esp = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Esp"));
                }
            }
        }

        private string _password;
        /// <summary>
        /// Stored and compared exactly as assigned, with no trimming. The value read back is the
        /// value last set.
        /// </summary>
        [DatabaseColumn("password", ColumnDomain.VarChar, Size = 50, Nullable = false)]
        public string Password
        {
            get { return _password; }
            set
            {
                if (_password != value)
                {
                    _password = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Password"));
                }
            }
        }

        private char _estado_cli;
        [DatabaseColumn("estado", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Estado_Cli
        {
            get { return _estado_cli; }
            set
            {
                if (_estado_cli != value)
                {
                    _estado_cli = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Estado"));
                }
            }
        }

        private string _serialp;
        [DatabaseColumn("serialp", ColumnDomain.VarChar, Size = 30, Nullable = false)]
        public string SerialP
        {
            get { return _serialp; }
            set
            {
                if (_serialp != value)
                {
                    _serialp = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SerialP"));
                }
            }
        }

        private string _email;
        [DatabaseColumn("email", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Email
        {
            get { return _email; }
            set
            {
                // Email is stored as given. The setter checks only for a change, not for any
                // format.
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Email"));
                }
            }
        }

        private string _dir_ent2;
        [DatabaseColumn("dir_ent2", ColumnDomain.VarChar, Nullable = false)]
        public string Dir_Ent2
        {
            get { return _dir_ent2; }
            set
            {
                if (_dir_ent2 != value)
                {
                    _dir_ent2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dir_Ent2"));
                }
            }
        }

        private string _frecu_vist;
        [DatabaseColumn("frecu_vist", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Frecu_Vist
        {
            get { return _frecu_vist; }
            set
            {
                if (_frecu_vist != value)
                {
                    _frecu_vist = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Frecu_Vist"));
                }
            }
        }

        private string _horar_caja;
        [DatabaseColumn("horar_caja", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Horar_Caja
        {
            get { return _horar_caja; }
            set
            {
                if (_horar_caja != value)
                {
                    _horar_caja = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Horar_Caja"));
                }
            }
        }

        private string _co_ven;
        [DatabaseColumn("co_ven", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Ven
        {
            get { return _co_ven; }
            set
            {
                if (_co_ven != value)
                {
                    _co_ven = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ven"));
                }
            }
        }


        /// <summary>
        /// The parameterless constructor does not set _moneda or _cond_pag, so on a new object they
        /// read as null. The != comparison accepts null, so assigning them works either way.
        /// </summary>
        private string _moneda;
        [DatabaseColumn("co_mone", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                if (_moneda != value)
                {
                    _moneda = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda"));
                }
            }
        }


        private string _cond_pag;
        /// <summary>
        /// Cond_Pag keeps the same untrimmed compare-then-notify pattern as Moneda and raises
        /// "Cond_Pag" on a change.
        /// </summary>
        [DatabaseColumn("cond_pag", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Cond_Pag
        {
            get { return _cond_pag; }
            set
            {
                if (_cond_pag != value)
                {
                    _cond_pag = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cond_Pag"));
                }
            }
        }

       
        #endregion
    }
}
