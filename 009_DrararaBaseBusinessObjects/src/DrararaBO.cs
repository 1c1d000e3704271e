/*
 * Holds one process-wide set of session values: the current user, company and map objects, licence
 * and edition data, branch codes, decimal places for cost, price and stock, key dates, culture and
 * database space status. The constructor is private, so Instancia is the only way to get the
 * object, and it is created on the first read of that property. Almost every member only stores a
 * value; IsDrarara and the lazy Ticks getter are the only computed members. DrararaTokenBO copies
 * the properties whose names match its own by reflection. Renaming one here silently stops it
 * being copied, and a same-named property of an incompatible type makes the copy throw.
 */
namespace Drarara.Base.BusinessObjects
{
    using Drarara.Base.DefinicionBO;
    using System;
    using System.Globalization;
    using System.Xml;

    [Serializable]
    public sealed class DrararaBO : IDrararaBO
    {
        /// <summary>
        /// EdicionBDValida and IsDemo start true; the other flag fields start false until assigned.
        /// </summary>
        private bool _blnEdicionBDValida = true;
        private bool _blnIsDemo = true;
        private bool _bPocoEspacioBD;
        private bool _ExisteListaNegra;
        private bool _existeLicencia;
        /// <summary>
        /// Defaults kept until assigned: edition EnterpriseDeveloper, MaximoEmpresas Uno, UsuariosPermitidos
        /// Uno and NumeroEmpresas 1.
        /// </summary>
        private AuxiliarDefinicionBOBase.EdicionBD _edicionBD = AuxiliarDefinicionBOBase.EdicionBD.EnterpriseDeveloper;
        private bool _expiracionLicenT;
        private bool _ManejaNCF;
        private bool _manejaSeriales;
        private bool _manejaSucursal;
        /// <summary>
        /// Static lock object used only while Instancia creates the object; property reads and
        /// writes take no lock.
        /// </summary>
        private static readonly object Padlock = new object();
        private decimal _porcEspacioLibreBD;
        private Drarara.Base.DefinicionBO.IUsuarioBO _usuario;
        private string _AreaImpresionUsu = string.Empty;
        private int _dec_cost;
        private int _dec_Prec;
        private int _dec_Stock;
        private Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.MaximoEmpresas _maximoempresas = Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.MaximoEmpresas.Uno;
        private System.DateTime _fechaLogin;
        private System.DateTime _fechaStartUp;
        private System.DateTime _fechaUltimaIntegracion;
        private string _PuntoEmisionSuc = string.Empty;
        private string _tipoLicen = string.Empty;
        private long _ticks;
        private Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.TipoLicencia _tipolicencia;
        private Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.NroUsuariosPermitidos _nroUsuariosPermitidos = Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.NroUsuariosPermitidos.Uno;
        private CultureInfo cultureUIInfo;
        private bool isLicenciaDeprecated;
        private string _cod_moneda;
        private string _cod_pais;
        private string _cod_sucursal;
        /// <summary>
        /// Assigned once in the constructor and exposed through a getter-only property, so it stays
        /// fixed for the life of the instance.
        /// </summary>
        private Guid _idSession;
        /// <summary>
        /// Starts as an empty list; the setter can replace it with any list, null included.
        /// </summary>
        private System.Collections.Generic.List<object> _listaArticulo = new System.Collections.Generic.List<object>();
        private int _numempresas = 1;
        private Drarara.Base.DefinicionBO.IEmpresaBO _empresa;
        private string _des_sucursal;
        private string _empresaLicencia;
        private Drarara.Base.DefinicionBO.IMapaBO _mapa;
        private string _mVersion;
        private string _serialLicencia;
        private bool _ITBIS_Incluido;
        private XmlDocument _xmlFormatoNoFiscal;
        /// <summary>
        /// As a public const, its value is compiled into every assembly that reads it, so a change
        /// reaches those assemblies only after they are rebuilt.
        /// </summary>
        public const string UrlServLic = "http://203.0.113.10:2530/WebSetupLplus/ServiceLPlus.asmx";
        /// <summary>
        /// Holds the single instance handed out by Instancia; null until the first read of that
        /// property.
        /// </summary>
        private static DrararaBO _instancia;

        /// <summary>
        /// Usuario, Empresa and Mapa get concrete objects here so they are non-null from the start.
        /// Cod_Sucursal, Des_Sucursal, VersionAplicacion and VersionBD stay null until assigned.
        /// </summary>
        private DrararaBO()
        {
            this.Usuario = new UsuarioBO();
            this.Empresa = new EmpresaBO();
            this.Mapa = new MapaBO();
            this.EmpresaLicencia = string.Empty;
            this.SerialLicencia = string.Empty;
            this._manejaSucursal = false;
            // A new Guid per instance; since Instancia creates the object once, every reader sees
            // the same value.
            this._idSession = Guid.NewGuid();
            this._cod_pais = string.Empty;
            this._cod_moneda = string.Empty;
            this.IsLicenciaDeprecated = false;
        }

        /// <summary>
        /// Starts as an empty string, not null, like PuntoEmisionSuc.
        /// </summary>
        public string AreaImpresionUsu
        {
            get
            {
                return this._AreaImpresionUsu;
            }
            set
            {
                this._AreaImpresionUsu = value;
            }
        }

        public AuxiliarDefinicionBOBase.EdicionBD EdicionBD
        {
            get
            {
                return _edicionBD;
            }
            set
            {
                // The inequality check only skips assigning an equal value; no event or other side
                // effect follows, and the other guarded setters here behave the same way.
                if (this._edicionBD != value)
                {
                    this._edicionBD = value;
                }
            }
        }

        public bool EdicionBDValida
        {
            get
            {
                return _blnEdicionBDValida;
            }
            set
            {
                if (this._blnEdicionBDValida != value)
                {
                    this._blnEdicionBDValida = value;
                }
            }
        }

        /// <summary>
        /// Auto-property starting false and kept apart from EdicionBDValida; DrararaTokenBO copies
        /// it by name.
        /// </summary>
        public bool BDValida { get; set; }

        public string Cod_Moneda
        {
            get
            {
                return this._cod_moneda;
            }
            set
            {
                if (this._cod_moneda != value)
                {
                    this._cod_moneda = value;
                }
            }
        }

        public string Cod_Pais
        {
            get
            {
                return this._cod_pais;
            }
            set
            {
                if (this._cod_pais != value)
                {
                    this._cod_pais = value;
                }
            }
        }

        public string Cod_Sucursal
        {
            get
            {
                return this._cod_sucursal;
            }
            set
            {
                this._cod_sucursal = value;
            }
        }

        public string Des_Sucursal
        {
            get
            {
                return this._des_sucursal;
            }
            set
            {
                this._des_sucursal = value;
            }
        }

        /// <summary>
        /// Dec_Cost, Dec_Prec and Dec_Stock are stored without any range check, so negative counts
        /// are accepted; each is 0 until assigned.
        /// </summary>
        public int Dec_Cost
        {
            get
            {
                return this._dec_cost;
            }
            set
            {
                if (this._dec_cost != value)
                {
                    this._dec_cost = value;
                }
            }
        }

        public int Dec_Prec
        {
            get
            {
                return this._dec_Prec;
            }
            set
            {
                if (this._dec_Prec != value)
                {
                    this._dec_Prec = value;
                }
            }
        }

        public int Dec_Stock
        {
            get
            {
                return this._dec_Stock;
            }
            set
            {
                if (this._dec_Stock != value)
                {
                    this._dec_Stock = value;
                }
            }
        }

        /// <summary>
        /// MaximoEmpresas and NumeroEmpresas are set independently; nothing here keeps
        /// NumeroEmpresas within the maximum.
        /// </summary>
        public AuxiliarDefinicionBOBase.MaximoEmpresas MaximoEmpresas
        {
            get
            {
                return this._maximoempresas;
            }
            set
            {
                this._maximoempresas = value;
            }
        }

        public int NumeroEmpresas
        {
            get
            {
                return this._numempresas;
            }
            set
            {
                this._numempresas = value;
            }
        }

        /// <summary>
        /// No setter, so the value from the constructor cannot be replaced through this property.
        /// </summary>
        public Guid IdSession
        {
            get
            {
                return this._idSession;
            }
        }

        /// <summary>
        /// FechaUltimaIntegracion, FechaStartUp and FechaLogin default to DateTime.MinValue until
        /// assigned.
        /// </summary>
        public System.DateTime FechaUltimaIntegracion
        {
            get
            {
                return this._fechaUltimaIntegracion;
            }
            set
            {
                if (this._fechaUltimaIntegracion != value)
                {
                    this._fechaUltimaIntegracion = value;
                }
            }
        }

        /// <summary>
        /// EmpresaLicencia and SerialLicencia start empty from the constructor; their setters
        /// accept null.
        /// </summary>
        public string EmpresaLicencia
        {
            get
            {
                return this._empresaLicencia;
            }
            set
            {
                if (this._empresaLicencia != value)
                {
                    this._empresaLicencia = value;
                }
            }
        }

        public string SerialLicencia
        {
            get
            {
                return this._serialLicencia;
            }
            set
            {
                if (this._serialLicencia != value)
                {
                    this._serialLicencia = value;
                }
            }
        }

        /// <summary>
        /// ExpiracionLicenT, ExisteListaNegra and ExisteLicencia are plain flags, false until
        /// assigned.
        /// </summary>
        public bool ExpiracionLicenT
        {
            get
            {
                return this._expiracionLicenT;
            }
            set
            {
                this._expiracionLicenT = value;
            }
        }

        public bool ExisteListaNegra
        {
            get
            {
                return this._ExisteListaNegra;
            }
            set
            {
                this._ExisteListaNegra = value;
            }
        }

        public System.DateTime FechaStartUp
        {
            get
            {
                return this._fechaStartUp;
            }
            set
            {
                if (this._fechaStartUp != value)
                {
                    this._fechaStartUp = value;
                }
            }
        }

        /// <summary>
        /// Computed on each read from the current Usuario, so replacing Usuario changes the result.
        /// Trim drops surrounding spaces first: a code of " 999 " gives true and "9990" gives
        /// false. Usuario and its Pk_Cod_Usuario must be non-null, or the read throws.
        /// </summary>
        public bool IsDrarara
        {
            get
            {
                return (this.Usuario.Pk_Cod_Usuario.Trim() == "999");
            }
        }

        /// <summary>
        /// Starts true and changes only when assigned; DrararaTokenBO copies it by name.
        /// </summary>
        public bool IsDemo
        {
            get
            {
                return this._blnIsDemo;
            }
            set
            {
                if (this._blnIsDemo != value)
                {
                    this._blnIsDemo = value;
                }
            }
        }

        public bool IsLicenciaDeprecated
        {
            get
            {
                return this.isLicenciaDeprecated;
            }
            set
            {
                this.isLicenciaDeprecated = value;
            }
        }

        /// <summary>
        /// Returns the stored list itself, so a change made by one caller is seen by all others.
        /// </summary>
        public System.Collections.Generic.List<object> ListaArticulo
        {
            get
            {
                return this._listaArticulo;
            }
            set
            {
                this._listaArticulo = value;
            }
        }

        /// <summary>
        /// Compared by reference, so assigning another object with equal contents still replaces
        /// it. DrararaTokenBO copies this reference and shares the same company object.
        /// </summary>
        public Drarara.Base.DefinicionBO.IEmpresaBO Empresa
        {
            get
            {
                return this._empresa;
            }
            set
            {
                if (!ReferenceEquals(this._empresa, value))
                {
                    this._empresa = value;
                }
            }
        }

        public bool ExisteLicencia
        {
            get
            {
                return this._existeLicencia;
            }
            set
            {
                this._existeLicencia = value;
            }
        }

        /// <summary>
        /// Lazily stamped: a read while the field is 0 stores DateTime.Now.Ticks in local time and
        /// returns it, and later reads return that same value. Example: the first read at a moment
        /// whose ticks are T stores T; setting 0 afterwards makes the next read stamp a new current
        /// value.
        /// </summary>
        public long Ticks
        {
            get
            {
                if (this._ticks == 0)
                {
                    this._ticks = System.DateTime.Now.Ticks;
                }
                return this._ticks;
            }
            set
            {
                this._ticks = value;
            }
        }

        public bool ITBIS_Incluido
        {
            get
            {
                return this._ITBIS_Incluido;
            }
            set
            {
                this._ITBIS_Incluido = value;
            }
        }

        /// <summary>
        /// ManejaSucursal, ManejaSeriales and ManejaNCF are plain flags, false until assigned; the
        /// constructor also sets ManejaSucursal to false explicitly.
        /// </summary>
        public bool ManejaSucursal
        {
            get
            {
                return this._manejaSucursal;
            }
            set
            {
                if (this._manejaSucursal != value)
                {
                    this._manejaSucursal = value;
                }
            }
        }

        public bool ManejaSeriales
        {
            get
            {
                return this._manejaSeriales;
            }
            set
            {
                if (this._manejaSeriales != value)
                {
                    this._manejaSeriales = value;
                }
            }
        }

        public bool ManejaNCF
        {
            get
            {
                return this._ManejaNCF;
            }
            set
            {
                this._ManejaNCF = value;
            }
        }

        /// <summary>
        /// Compared by reference like Empresa; the constructor assigns a new MapaBO.
        /// </summary>
        public Drarara.Base.DefinicionBO.IMapaBO Mapa
        {
            get
            {
                return this._mapa;
            }
            set
            {
                if (!ReferenceEquals(this._mapa, value))
                {
                    this._mapa = value;
                }
            }
        }
        
        /// <summary>
        /// PocoEspacioBD and PorcEspacioLibreBD are stored separately; neither is derived from the
        /// other here.
        /// </summary>
        public bool PocoEspacioBD
        {
            get
            {
                return _bPocoEspacioBD;
            }
            set
            {
                if (this._bPocoEspacioBD != value)
                {
                    this._bPocoEspacioBD = value;
                }
            }
        }

        public decimal PorcEspacioLibreBD
        {
            get
            {
                return _porcEspacioLibreBD;
            }
            set
            {
                if (this._porcEspacioLibreBD != value)
                {
                    this._porcEspacioLibreBD = value;
                }
            }
        }

        public string PuntoEmisionSuc
        {
            get
            {
                return this._PuntoEmisionSuc;
            }
            set
            {
                this._PuntoEmisionSuc = value;
            }
        }

        public System.DateTime FechaLogin
        {
            get
            {
                return this._fechaLogin;
            }
            set
            {
                if (this._fechaLogin != value)
                {
                    this._fechaLogin = value;
                }
            }
        }

        /// <summary>
        /// Double-checked creation: the outer check skips the lock once the instance exists. The
        /// inner check stops a second thread that passed the outer check while the first thread was
        /// creating the object. The static Equals with null is a plain null test.
        /// </summary>
        public static DrararaBO Instancia
        {
            get
            {
                if (Equals(_instancia, null))
                {
                    lock (Padlock)
                    {
                        if (Equals(_instancia, null))
                            _instancia = new DrararaBO();
                    }
                }
                return _instancia;
            }
        }

        /// <summary>
        /// A free string kept apart from TipoLicencia; no conversion between the two is made here.
        /// </summary>
        public string TipoLicenLPLUS
        {
            get
            {
                return this._tipoLicen;
            }
            set
            {
                this._tipoLicen = value;
            }
        }

        public AuxiliarDefinicionBOBase.TipoLicencia TipoLicencia
        {
            get
            {
                return this._tipolicencia;
            }
            set
            {
                if (this._tipolicencia != value)
                {
                    this._tipolicencia = value;
                }
            }
        }

        /// <summary>
        /// No guard and no null check; setting null makes IsDrarara throw when read.
        /// </summary>
        public Drarara.Base.DefinicionBO.IUsuarioBO Usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                this._usuario = value;
            }
        }

        /// <summary>
        /// Null until assigned; the getter of DrararaTokenBO turns a copied null into an empty
        /// string.
        /// </summary>
        public string VersionAplicacion
        {
            get
            {
                return this._mVersion;
            }
            set
            {
                if (this._mVersion != value)
                {
                    this._mVersion = value;
                }
            }
        }

        /// <summary>
        /// Backed by _versionBD, declared at the end of the class; null until assigned.
        /// </summary>
        public string VersionBD
        {
            get
            {
                return this._versionBD;
            }
            set
            {
                if (this._versionBD != value)
                {
                    this._versionBD = value;
                }
            }
        }

        /// <summary>
        /// DrararaTokenBO copies this and TipoLicencia by name, and its CrearTokenContab later
        /// casts them by numeric value.
        /// </summary>
        public AuxiliarDefinicionBOBase.NroUsuariosPermitidos UsuariosPermitidos
        {
            get
            {
                return this._nroUsuariosPermitidos;
            }
            set
            {
                if (this._nroUsuariosPermitidos != value)
                {
                    this._nroUsuariosPermitidos = value;
                }
            }
        }

        /// <summary>
        /// Returns the stored document reference; null until assigned.
        /// </summary>
        public System.Xml.XmlDocument xmlFormato_NoFiscal
        {
            get
            {
                return this._xmlFormatoNoFiscal;
            }
            set
            {
                this._xmlFormatoNoFiscal = value;
            }
        }

        /// <summary>
        /// Only stores the culture; null until assigned and not applied to any thread here.
        /// </summary>
        public CultureInfo CultureUIInfo
        {
            get
            {
                return this.cultureUIInfo;
            }
            set
            {
                this.cultureUIInfo = value;
            }
        }

        private string _versionBD;
    }
}
