/*
 * Defines serializable business objects whose properties are tied to database columns by
 * DatabaseTable and DatabaseColumn attributes, covering the saProveedor, saSucursal and
 * saCuentaBancaria tables, plus a rate-row key class whose columns carry no table attribute.
 * ProveedorBO holds a full supplier record. Its constructor gives every column-backed field a
 * non-null default, and most of its setters raise PropertyChanged only when the value really
 * changes. The key classes hold only key values, copied from a full object by base-class helpers
 * in their constructors, and their setters raise no events. One key property can carry several
 * column attributes, each tagged with the CRUD operations it serves.
 */
using System;

namespace Drarara.Administrativo.BusinessObjects
{
    #region Proveedor

    /// <summary>
    /// Supplier record for the saProveedor table. The class-level "Campo" column is tagged
    /// ProximoCodigo instead of the per-property operation flags, so it serves a separate operation
    /// from the property columns. Every property except FecCom and NumCom carries at least one
    /// DatabaseColumn attribute. Columns without explicit CRUD flags take whatever default the
    /// attribute defines.
    /// </summary>
    [Serializable]
    [Base.DefinicionBO.DatabaseTableATR.DatabaseTable("saProveedor")]
    [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Campo", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 16, CRUD = Base.DefinicionBO.DatabaseTableATR.ProximoCodigo)]
    public class ProveedorBO:Base.BusinessObjects.TablaBO,Administrativo.DefinicionBO.IProveedorBO
    {
    
        #region campos

        /// <summary>
        /// Backs the key property. It starts empty from the constructor, and its setter only ever
        /// stores a value with its trailing spaces trimmed.
        /// </summary>
        private string _pk_co_prov;
        private string _prov_des;
        private string _co_seg;
        private string _co_zon;
        private bool _inactivo;
        private string _direc1;
        private string _direc2;
        private string _telefonos;
        private string _fax;
        private string _respons;
        /// <summary>
        /// Defaults to DateTime.Today in the constructor, not to DateTime.MinValue.
        /// </summary>
        private DateTime _fecha_reg;
        private string _tipo;
        private decimal _mont_cre;
        private int _plaz_pag;

        private decimal _desc_ppago;
        private decimal _desc_glob;
        private string _rif;
        /// <summary>
        /// One of the few non-false or non-zero defaults: the constructor sets it to true.
        /// </summary>
        private bool _nacional;
        private string _dis_cen;
        private string _nit;
        private string _email;
        private string _co_ingr;
        private string _comentario;
        /// <summary>
        /// Starts at 1 in the constructor, unlike the other numeric fields, which start at 0.
        /// </summary>
        private int _tipo_adi;
        /// <summary>
        /// The only string column here declared Nullable = true. Its setter compares with != and
        /// never trims, so null can be stored.
        /// </summary>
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
        /// <summary>
        /// The constructor does not set this field, so it starts at DateTime.MinValue. No column
        /// attribute refers to it.
        /// </summary>
        private DateTime _fecCom;
        /// <summary>
        /// The constructor does not set this field, so it starts at 0.
        /// </summary>
        private int _numCom;
        private bool _rete_Regis_Doc;

        #endregion campos

        /// <summary>
        /// Gives every column-backed field a starting value, so all string fields begin as empty
        /// instead of null. This matters because the trimming setters call TrimEnd on the current
        /// field before comparing, and that call would throw on a null field. The non-default
        /// starting values are Nacional = true, Tipo_Adi = 1 and Fecha_Reg = today.
        /// </summary>
        public ProveedorBO()
        {
            _ciudad = string.Empty;
            _co_ingr = string.Empty;
            _co_pais = string.Empty;
            _co_seg = string.Empty;
            _co_tab = string.Empty;
            _co_zon = string.Empty;
            _comentario = string.Empty;
            _contribu_e = false;
            _desc_glob =0;
            _desc_ppago = 0;
            _direc1 = string.Empty;
            _direc2 = string.Empty;
            _dis_cen = string.Empty;
            // Goes through the property after the field was already set to empty on the line
            // above. The setter's != test therefore finds the values equal, raises no
            // PropertyChanged and changes nothing.
            Dis_Cen = string.Empty;
            _email = string.Empty;
            _fax = string.Empty;
            // DateTime.Today has a zero time part. An object built at 15:30 gets that day at 00:00
            // as its registration date.
            _fecha_reg = DateTime.Today;
            _formtype = string.Empty;
            _inactivo = false;
            _matriz = string.Empty;
            _mont_cre = 0;
            _nacional = true;
            _nit = string.Empty;
            _pk_co_prov = string.Empty;
            _plaz_pag = 0;
            _porc_esp = 0;
            _prov_des = string.Empty;
            _respons = string.Empty;
            _rif = string.Empty;
            _taxid = string.Empty;
            _telefonos = string.Empty;
            _tipo = string.Empty;
            _tipo_adi = 1;
            _tipo_per = string.Empty;
            _website = string.Empty;
            _zip = string.Empty;
            _moneda = string.Empty;
            _cond_pag = string.Empty;
            _rete_Regis_Doc = false;
        }

        /// <summary>
        /// Builds a supplier from a key-only object. The this() chain runs first, so every field
        /// already holds its default before ActualizarObjetoBaseDesdeObjeto copies the key values
        /// in, and those defaults cannot overwrite the copied values.
        /// </summary>
        public ProveedorBO(Administrativo.DefinicionBO.IPKProveedorBO objPk_Proveedor)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto<Administrativo.DefinicionBO.IPKProveedorBO>(objPk_Proveedor);
        }

        #region Atributos


        /// <summary>Código del Proveedor</summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_ProvOri", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 16
            , IsPk = true, GetObjectOld = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Actualizar | Base.DefinicionBO.DatabaseTableATR.Eliminar)]
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Prov", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 16
            , IsPk = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Crear | Base.DefinicionBO.DatabaseTableATR.Buscar | Base.DefinicionBO.DatabaseTableATR.Actualizar)]
        public string Pk_Co_Prov { get { return _pk_co_prov; }
            // Two column attributes share this key. Co_ProvOri serves Actualizar and Eliminar,
            // Co_Prov serves Crear, Buscar and Actualizar, and both carry Actualizar. Co_ProvOri
            // also sets GetObjectOld = true.
            set {
                // Compares after trimming trailing spaces on both sides. With the field at "P001",
                // setting "P001   " counts as no change, raises no event and leaves the field
                // alone. Setting "P002 " stores "P002" and raises the event. A null value throws
                // at value.TrimEnd() before anything is stored.
                if (!_pk_co_prov.TrimEnd().Equals(value.TrimEnd()))
                {
                    // Stores the trimmed form, so values read back never end in spaces even though
                    // the column is CHAR(16).
                    _pk_co_prov = value.TrimEnd();
                    // The event name is a literal string. Renaming the property without changing
                    // this string would make listeners watch a name that no longer exists.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Prov"));
                }
            } }

        /// <summary> Descripción del proveedor </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Prov_Des", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 100, Nullable = false, IsDescripcion = true)]
        public string Prov_Des
        {
            // Plain getter; the value can be null if null was assigned, because the setter below
            // does not normalize it.
            get { return _prov_des; }
            set
            {
                // Unlike the key, this VarChar description is compared with != and not trimmed.
                // "Acme" and "Acme " count as different, and the trailing space is kept. Null is
                // accepted and stored.
                if (_prov_des != value)
                {
                    _prov_des = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Prov_Des"));
                }
            }
        }

        /// <summary> Código de segmento </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Seg", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6
            ,CRUD = Base.DefinicionBO.DatabaseTableATR.Crear | Base.DefinicionBO.DatabaseTableATR.Buscar | Base.DefinicionBO.DatabaseTableATR.Actualizar)]
        public string Co_Seg { get { return _co_seg; }
            set {
                // Same trimmed comparison and storage as Pk_Co_Prov, used because Co_Seg is a
                // CHAR(6) column. A null value throws here.
                if (!_co_seg.TrimEnd().Equals(value.TrimEnd()))
                {
                    _co_seg = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Seg"));
                }
            } }

        /// <summary> Código de zona </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Zon", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6
            ,CRUD = Base.DefinicionBO.DatabaseTableATR.Crear | Base.DefinicionBO.DatabaseTableATR.Buscar | Base.DefinicionBO.DatabaseTableATR.Actualizar)]
        public string Co_Zon { get { return _co_zon; }
            set {
                // Trimmed comparison and storage for the CHAR(6) zone code. A value that differs
                // only in trailing spaces raises no event.
                if (!_co_zon.TrimEnd().Equals(value.TrimEnd()))
                {
                    _co_zon = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Zon"));
                }
            } }

        /// <summary> Inhabilitado (sí/no) </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("inactivo", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Inactivo { get { return _inactivo; }
            set {
                // A change-only guard. Assigning the current bool value again raises no
                // PropertyChanged.
                if (_inactivo != value)
                {
                    _inactivo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Inactivo"));
                }
            } }

        /// <summary> Dirección 1 </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Direc1", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar
            ,CRUD = Base.DefinicionBO.DatabaseTableATR.Crear | Base.DefinicionBO.DatabaseTableATR.Buscar | Base.DefinicionBO.DatabaseTableATR.Actualizar)]
        public string Direc1 { get { return _direc1; }
            set {
                // VarChar column with no Size given, so trailing spaces count as a real change and
                // are kept as they are.
                if (_direc1 != value)
                {
                    _direc1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Direc1"));
                }
            } }

        /// <summary> Dirección 2 </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Direc2", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar
            ,CRUD = Base.DefinicionBO.DatabaseTableATR.Crear | Base.DefinicionBO.DatabaseTableATR.Buscar | Base.DefinicionBO.DatabaseTableATR.Actualizar)]
        public string Direc2 { get { return _direc2; }
            set {
                // Same untrimmed != behavior as Direc1.
                if (_direc2 != value)
                {
                    _direc2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Direc2"));
                }
            } }

        /// <summary> Telefonos </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("telefonos", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Telefonos { get { return _telefonos; }
            set {
                // Compared without trimming, even though the column is declared non-nullable with
                // Size = 60. The setter does not enforce that length.
                if (_telefonos != value)
                {
                    _telefonos = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Telefonos"));
                }
            } }

        /// <summary> Fax </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("fax", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Fax { get { return _fax; }
            set {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fax"));
                }
            } }

        /// <summary> Responsable </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Respons", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Respons { get { return _respons; }
            set {
                if (_respons != value)
                {
                    _respons = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Respons"));
                }
            } }

        /// <summary> Fecha de registro </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("fecha_reg", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Reg { get { return _fecha_reg; }
            set {
                // DateTime != compares ticks only and ignores Kind. Two values with the same ticks
                // but different Kind count as unchanged and raise no event.
                if (_fecha_reg != value)
                {
                    _fecha_reg = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha_Reg"));
                }
            } }

        /// <summary>Tipo de proveedor</summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("tip_pro", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Tipo { get { return _tipo; }
            set {
                // The only setter that turns null or empty input into string.Empty first, so Tipo
                // = null stores "" instead of throwing like the other trimming setters. If the
                // field is already "", no event is raised.
                if (string.IsNullOrEmpty(value)) value = string.Empty;

                // After the null check, this uses the same trim-then-compare rule as the key.
                // "PROV  " and "PROV" count as equal.
                if ( !_tipo.TrimEnd().Equals(value.TrimEnd()))
                {
                    _tipo = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo"));
                }
            } }

        /// <summary> Límite de crédito </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("mont_cre", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Mont_Cre { get { return _mont_cre; }
            set {
                // Decimal != compares numeric value and ignores scale. With the field at 10.0m,
                // setting 10.00m raises no event, and the field keeps its old scale.
                if (_mont_cre != value)
                {
                    _mont_cre = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mont_Cre"));
                }
            } }

        /// <summary> Plazo en días </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("plaz_pag", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer, Nullable = false)]
        public int Plaz_Pag { get { return _plaz_pag; }
            set {
                // Integer change guard. A negative number of days is accepted, because no range is
                // checked here.
                if (_plaz_pag != value)
                {
                    _plaz_pag = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Plaz_Pag"));
                }
            } }

        /// <summary> Descuento por pronto pago </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("desc_ppago", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Desc_Ppago { get { return _desc_ppago; }
            set {
                // Decimal guard like Mont_Cre. No range check, so any decimal, including negatives
                // or values over 100, is stored.
                if (_desc_ppago != value)
                {
                    _desc_ppago = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desc_Ppago"));
                }
            } }

        /// <summary> Descuento global </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("desc_glob", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Desc_Glob { get { return _desc_glob; }
            set {
                // Same numeric-equality guard as the other decimal properties.
                if (_desc_glob != value)
                {
                    _desc_glob = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desc_Glob"));
                }
            } }

        /// <summary> RIF </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("rif", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 18, Nullable = false)]
        public string Rif { get { return _rif; }
            set {
                // Trimmed comparison for the CHAR(18) tax identifier. A null value throws, and
                // stored values never end in spaces.
                if (!_rif.TrimEnd().Equals(value.TrimEnd()))
                {
                   _rif = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rif"));
                }
            } }

        /// <summary>
        /// A boolean column with a default of true from the constructor, so a new supplier counts
        /// as national unless changed.
        /// </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("nacional", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Nacional { get { return _nacional; }
            set {
                if (_nacional != value)
                {
                    _nacional = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nacional"));
                }
            } }

        /// <summary>
        /// Non-nullable VarChar compared without trimming. The constructor also assigns it through
        /// this setter, with no visible effect.
        /// </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("dis_cen", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Nullable = false)]
        public string Dis_Cen { get { return _dis_cen; }
            set {
                if (_dis_cen != value)
                {
                    _dis_cen = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
                }
            } }

        /// <summary>
        /// Unlike the mapped properties, this has no DatabaseColumn attribute. Its setter stores
        /// without comparing and raises no PropertyChanged, so listeners never see changes to it.
        /// </summary>
        public DateTime FecCom
        {
            get { return this._fecCom; }
            set { this._fecCom = value; }
        }

        /// <summary>
        /// Same plain storage as FecCom: no column attribute, no change guard and no event.
        /// </summary>
        public int NumCom
        {
            get { return this._numCom; }
            set { this._numCom = value; }
        }

        /// <summary> NIT </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("nit", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 18, Nullable = false)]
        public string Nit { get { return _nit; }
            set {
                // Trimmed comparison and storage for the CHAR(18) NIT column. A null value throws.
                if (!_nit.TrimEnd().Equals(value.TrimEnd()))
                {
                    _nit = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nit"));
                }
            } }

        /// <summary> Direccion de correo </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("email", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Email { get { return _email; }
            set {
                // VarChar compared with != and not trimmed. The value is stored exactly as given,
                // with no format check.
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Email"));
                }
            } }

        /// <summary> Cuenta contable ingreso/egreso </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_cta_ingr_egr", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Co_Ingr { get { return _co_ingr; }
            set {
                // The property name differs from its column, co_cta_ingr_egr. Mapping goes by the
                // attribute string, not by the property name. Trimmed like the other CHAR codes.
                if (!_co_ingr.TrimEnd().Equals(value.TrimEnd()))
                {
                    _co_ingr = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ingr"));
                }
            } }

        /// <summary> Comentario </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("comentario", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Nullable = false)]
        public string Comentario { get { return _comentario; }
            set {
                // VarChar with no Size, compared and stored without trimming.
                if (_comentario != value)
                {
                    _comentario = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Comentario"));
                }
            } }

        /// <summary> Tipo de proveedor adicional</summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("tipo_adi", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Adi { get { return _tipo_adi; }
            set {
                // Integer change guard. The constructor's starting value of 1 means a new object
                // differs from an all-zero row.
                if (_tipo_adi != value)
                {
                    _tipo_adi = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Adi"));
                }
            } }

        /// <summary> Matriz a la que pertenece </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("matriz", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Matriz { get { return _matriz; }
            set {
                // Untrimmed != comparison, so both null and trailing spaces are kept, which fits
                // the nullable column.
                if (_matriz != value)
                {
                    _matriz = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Matriz"));
                }
            } }

        /// <summary> Tabulador en que está de acuerdo al sector al que pertenece </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_tab", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Co_Tab { get { return _co_tab; }
            set {
                // Trimmed comparison for the CHAR(20) code. A null value throws before anything is
                // stored.
                if (!_co_tab.TrimEnd().Equals(value.TrimEnd()))
                {
                    _co_tab = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tab"));
                }
            } }

        /// <summary> Tipo de persona </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("tipo_per", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 4, Nullable = false)]
        public string Tipo_Per { get { return _tipo_per; }
            set {
                // Trimmed comparison for the CHAR(4) person-type code.
                if (!_tipo_per.TrimEnd().Equals(value.TrimEnd()))
                {
                    _tipo_per = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Per"));
                }
            } }

        /// <summary> Pais de residencia </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_pais", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6)]
        public string Co_Pais { get { return _co_pais; }
            set {
                // This attribute sets no Nullable flag, unlike its neighbors, so the attribute's
                // own default applies. The setter still trims and still throws on null.
                if (!_co_pais.TrimEnd().Equals(value.TrimEnd()))
                {
                    _co_pais = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Pais"));
                }
            } }

        /// <summary> Ciudad a la que pertence </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("ciudad", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 50, Nullable = false)]
        public string Ciudad { get { return _ciudad; }
            set {
                // VarChar city name compared with != and not trimmed.
                if (_ciudad != value)
                {
                    _ciudad = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ciudad"));
                }
            } }

        /// <summary> Código postal del domicilio principal </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("zip", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 10, Nullable = false)]
        public string Zip { get { return _zip; }
            set {
                // VarChar(10) compared without trimming. Length is not enforced here.
                if (_zip != value)
                {
                    _zip = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Zip"));
                }
            } }

        /// <summary>
        /// Boolean column with no summary. It starts false from the constructor, and the setter
        /// raises an event only on a real change.
        /// </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("rete_regis_doc", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Rete_Regis_Doc { get { return _rete_Regis_Doc; }
            set {
                if (_rete_Regis_Doc != value)
                {
                    _rete_Regis_Doc = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rete_Regis_Doc"));
                }
            } }

        /// <summary> Website </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("WebSite", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 200, Nullable = false)]
        public string WebSite { get { return _website; }
            set {
                // Although the column is CHAR(200), the value is trimmed, so a padded database
                // value reads back without its trailing spaces.
                if (!_website.TrimEnd().Equals(value.TrimEnd()))
                {
                    _website = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("WebSite"));
                }
            } }

        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("formtype", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 30, Nullable = false)]
        public string FormType { get { return _formtype; }
            set {
                // Trimmed comparison for the CHAR(30) column. A null value throws at
                // value.TrimEnd().
                if (!_formtype.TrimEnd().Equals(value.TrimEnd()))
                {
                    _formtype = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FormType"));
                }
            } }

        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("taxid", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 20, Nullable = false)]
        public string TaxId { get { return _taxid; }
            set {
                // Trimmed comparison for the CHAR(20) column, same rule as the other trimmed
                // codes.
                if (!_taxid.TrimEnd().Equals(value.TrimEnd()))
                {
                    _taxid = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TaxId"));
                }
            } }

        /// <summary> Código Contributo Especial</summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("contribu_e", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Contribu_E { get { return _contribu_e; }
            set {
                // Boolean change guard. The default is false.
                if (_contribu_e != value)
                {
                    _contribu_e = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Contribu_E"));
                }
            } }

        /// <summary> Porcentaje de retencion especial</summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("porc_esp", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Esp { get { return _porc_esp; }
            set {
                // Decimal guard with numeric equality, so 5m and 5.00m count as the same value.
                if (_porc_esp != value)
                {
                    _porc_esp = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Esp"));
                }
            } }

        /// <summary> Moneda del proveedor</summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_mone", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Moneda { get { return _moneda; }
            set {
                // Maps to column co_mone. It uses != with no trimming, so "USD" and "USD " count
                // as different, and the padded value is stored and raises an event.
                if (_moneda != value)
                {
                    _moneda = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda"));
                }
            } }

        /// <summary> Condición de pago</summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("cond_pag", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Cond_Pag { get { return _cond_pag; }
            set {
                // This setter also compares without trimming, even though the column is CHAR.
                // Like Moneda, the constructor gives this field an empty starting value.
                if (_cond_pag != value)
                {
                    // The value is stored exactly as received, including any padding or null.
                    _cond_pag = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cond_Pag"));
                }
            } }


        #endregion Atributos

    }

    #endregion 

    #region Tasa de cambio

    /// <summary>
    /// Key object for a rate row. Both key columns carry Ori names and are tagged only with
    /// Eliminar, and no DatabaseTable attribute appears on the class.
    /// </summary>
    [Serializable]
    public class PKTasaRenglonBO : Base.BusinessObjects.PKRenlgonBO, Administrativo.DefinicionBO.IPKTasaRenglonBO
    {
        #region Columnas

        private string _pk_Co_Mone;
        private DateTime _pk_Fecha;

        #endregion Columnas

        #region Constructor
        /// <summary>
        /// Leaves _pk_Co_Mone null and _pk_Fecha at DateTime.MinValue until they are set.
        /// </summary>
        public PKTasaRenglonBO() { }

        /// <summary>
        /// Does not chain to this(), which is empty anyway. The key values come entirely from the
        /// base-class copy below.
        /// </summary>
        public PKTasaRenglonBO(Administrativo.DefinicionBO.ITasaRenglonBO objTasaRenglonBO)
        {
            // Fills Pk_Co_Mone and Pk_Fecha from the matching values of the full rate-row object
            // passed in.
            ActualizarObjetoPkDesdeObjetoBase(objTasaRenglonBO);
        }
        #endregion Constructor

        #region Propiedades

        /// <summary>
        /// clave primaria: Moneda
        /// </summary>

        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_MoneOri", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Eliminar)]
        public string Pk_Co_Mone
        {
            get { return _pk_Co_Mone; }
            set
            {
                // Plain change guard with no trimming and no PropertyChanged. Null is accepted and
                // stored.
                if (_pk_Co_Mone != value)
                {
                    _pk_Co_Mone = value;
                }
            }
        }

        /// <summary>
        /// clave primaria: Fecha
        /// </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("FechaOri", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, IsPk = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Eliminar)]
        public DateTime Pk_Fecha
        {
            get { return _pk_Fecha; }
            set
            {
                // Stores a new date only when the ticks differ. No event is raised either way.
                if (_pk_Fecha != value)
                {
                    _pk_Fecha = value;
                }
            }
        }

        #endregion Propiedades
    }

    #endregion

    #region Sucursal
    /// <summary>
    /// Clase de negocio que representa las claves primarias de una sucursal
    /// </summary>
    [Base.DefinicionBO.DatabaseTableATR.DatabaseTable("saSucursal")]
    [Base.DefinicionBO.DatabaseTableATR.Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_sucur")]
    [Serializable]
    public class PKSucursalBO : Base.BusinessObjects.PKManejaConcurrenciaBO, Administrativo.DefinicionBO.IPKSucursalBO
    {
        #region Constructor

        /// <summary>
        /// Leaves the key null until it is set.
        /// </summary>
        public PKSucursalBO()
        {
        }

        /// <summary>
        /// Passes the full branch object to the base constructor, which fills the key from it.
        /// </summary>
        public PKSucursalBO(Administrativo.DefinicionBO.ISucursalBO objSucursalBO)
            : base(objSucursalBO)
        {
        }
        #endregion

        #region Atributos
        /// <summary>
        /// identificador de la sucursal
        /// </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_SucurOri", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6
            , IsPk = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Actualizar)]
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("CampoClave1", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6
            , IsPk = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Navegar)]
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Sucur", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6
            , IsPk = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Buscar)]
        public string Pk_Co_Sucur { get { return _pk_Co_Sucur; }
            // One key property serves three columns: Co_SucurOri for Actualizar, CampoClave1 for
            // Navegar and Co_Sucur for Buscar. The class-level Navegacion attribute pairs
            // "Columna1" with co_sucur.
            set {
                // Untrimmed != guard with no event. Values that differ only in trailing spaces
                // count as different keys here.
                if (_pk_Co_Sucur != value)
                {
                    _pk_Co_Sucur = value;
                }
            } }

        #endregion

        #region Campos

        /// <summary>
        /// Starts null. Only the property setter assigns it.
        /// </summary>
        private string _pk_Co_Sucur;

        #endregion
    }

    #endregion

    #region CuentaBancaria

    /// <summary>
    /// Clase de negocio que representa las claves primarias de una cuenta bancaria
    /// </summary>
    [Base.DefinicionBO.DatabaseTableATR.DatabaseTable("saCuentaBancaria")]
    [Base.DefinicionBO.DatabaseTableATR.Navegacion("Columna1", System.Data.SqlDbType.VarChar, "cod_cta")]
    [Serializable]
    public class PKCuentaBancariaBO : Base.BusinessObjects.PKManejaConcurrenciaBO, Administrativo.DefinicionBO.IPKCuentaBancariaBO
    {
        #region Constructor

        /// <summary>
        /// Leaves the key null until it is set.
        /// </summary>
        public PKCuentaBancariaBO()
        {
        }

        /// <summary>
        /// Hands the full account object to the base constructor, which fills the key from it.
        /// </summary>
        public PKCuentaBancariaBO(Administrativo.DefinicionBO.ICuentaBancariaBO objCuentaBancariaBO)
            : base(objCuentaBancariaBO)
        {
        }
        #endregion

        /// <summary>
        /// Like the branch key, one property serves three columns: Cod_Cta for Buscar, CampoClave1
        /// for Navegar and Cod_CtaOri for Actualizar. The class-level Navegacion attribute pairs
        /// "Columna1" with cod_cta.
        /// </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Cod_Cta", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true,CRUD = Base.DefinicionBO.DatabaseTableATR.Buscar)]
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("CampoClave1", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true,  CRUD = Base.DefinicionBO.DatabaseTableATR.Navegar)]
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Cod_CtaOri", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Actualizar)]
        public string Pk_Cod_Cta
        {
            get { return pk_cod_cta; }
            set
            {
                // Untrimmed comparison and storage with no event. Null is accepted.
                if (pk_cod_cta != value)
                {
                    pk_cod_cta = value;
                }
            }
        }
        /// <summary>
        /// identificador de la cuenta bancaria
        /// </summary>
        private string pk_cod_cta;
    }

    #endregion

}
