/*
 * Holds one candidate record as bindable properties, each mapped by attribute to a column and
 * raising PropertyChanged only when its value actually changes. Reading and writing go through a
 * web-service proxy rather than a direct database connection. Each Armar method first calls
 * IniServicios to build that proxy with a token and a timeout. It then sends a key or the whole
 * object as XML through ConvertirAXml and turns the XML reply back into an object with
 * objGeneralBOMetodos.Deserializar. Saves check the dates first, then merge the service's reply
 * and reset the old-object state. ValoresPorDefecto fills every property before the base defaults
 * run.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using Drarara.Nomina.BusinessObject.CandidatoServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Candidate rows map to table SNCANDI. The class-level column attribute declares a separate
    /// "Campo" entry, tagged for navigation with the constant value co_candi, apart from the
    /// property mappings below. The generic arguments match the overrides, which return CandidatoBO
    /// and take PK_CandidatoBO as the key.
    /// </summary>
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_candi")]
    [DatabaseTable("SNCANDI")]
    public class CandidatoBO : TablaBO<PK_CandidatoBO, CandidatoBO>, IPKCandidatoBO
    {
        /// <summary>
        /// Excluded from serialization, so a serialized copy of this object starts with no proxy.
        /// Every service method rebuilds the proxy through IniServicios before using it, so that
        /// copy still works.
        /// </summary>
        [NonSerialized]
        private Candidato _objServiciosCandidato;
        /// <summary>
        /// Backing field for both key mappings on Pk_Co_Candi. It stays null until
        /// ValoresPorDefecto or a load sets it.
        /// </summary>
        private string _pk_CodCandi;
        private string _nombres;
        private string _apellidos;
        private string _nombreCompleto;
        /// <summary>
        /// Nacionalidad, NivelAcademico and Estatus are plain integer codes. ValoresPorDefecto
        /// starts them at 1, 0 and 1.
        /// </summary>
        private int _nacionalidad;
        private string _cedula;
        private DateTime _fechaNacimiento;
        private string _lugarNacimiento;
        /// <summary>
        /// Single characters mapped to one-character Char columns. They default to 'M' and 'S'.
        /// </summary>
        private char _sexo;
        private char _estadoCivil;
        private string _profesion;
        private int _nivelAcademico;
        private string _estadoResidencia;
        private string _parroquia;
        private string _municipio;
        private string _direccion;
        private string _telefono;
        private string _correoElectronico;
        /// <summary>
        /// Decimal columns whose attributes declare no size or scale; both default to 0.
        /// </summary>
        private decimal _peso;
        private decimal _estatura;
        private bool _zurdo;
        private string _grupoSanguineo;
        private string _alergicoA;
        private string _enfermedades;
        private bool _discapacitado;
        private string _codigoCertificado;
        /// <summary>
        /// These three dates are nullable, matching nullable columns. For _fechaIngreso this
        /// matters in ValidarFechas, where a null value makes the comparison false.
        /// </summary>
        private DateTime? _fechaExpedicion;
        private DateTime? _fechaVencimiento;
        private DateTime? _fechaIngreso;
        private int _estatus;
        private string _tipoDiscapacidad;
        private string _clasificacion;
        private string _tratamiento;
        private string _observaciones;

        /// <summary>
        /// Leaves every field at its CLR default: null strings, zero numbers, '\0' characters and
        /// DateTime.MinValue. ValoresPorDefecto is what gives the fields usable starting values.
        /// </summary>
        public CandidatoBO()
        {
        }

        /// <summary>
        /// Hands the key to the base-class constructor; no field in this class is assigned from it
        /// directly.
        /// </summary>
        public CandidatoBO(PK_CandidatoBO objPk_Candidato)
            : base(objPk_Candidato)
        {
        }

        /// <summary>
        /// The same property is mapped twice. As Co_CandiOri it is flagged GetObjectOld and used
        /// for Update only. As Co_Candi it is used for Insert, Select and Update. Both are
        /// 8-character key columns. IfCombo index 0 here and 1 on NombreCompleto order these two
        /// entries.
        /// </summary>
        [DatabaseColumn("Co_CandiOri", ColumnDomain.Char, IsPk = true, Size = 8, GetObjectOld = true,
            CRUD = (int)CRUD.Update)]
        [DatabaseColumn("Co_Candi", ColumnDomain.Char, IsPk = true, Size = 8, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [IfCombo(0, "Código Candidato")]
        public string Pk_Co_Candi
        {
            get { return _pk_CodCandi; }
            set
            {
                // The inequality guard means assigning the value already held raises no event. For
                // strings it compares contents, so a different string instance with the same text
                // is also ignored. Every setter below follows this pattern.
                if (_pk_CodCandi != value)
                {
                    _pk_CodCandi = value;
                    // The event name is a string literal equal to the property name. Renaming the
                    // property without changing this text would leave name-bound listeners without
                    // updates.
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Candi"));
                }
            }
        }

        /// <summary>
        /// The attribute describes a non-nullable 60-character column. The setter itself checks
        /// neither length nor null.
        /// </summary>
        [DatabaseColumn("nombres", ColumnDomain.VarChar, Nullable = false, Size = 60)]
        public string Nombres
        {
            get { return _nombres; }
            set
            {
                if (_nombres != value)
                {
                    _nombres = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Nombres"));
                }
            }
        }

        [DatabaseColumn("apellidos", ColumnDomain.VarChar, Nullable = false, Size = 60)]
        public string Apellidos
        {
            get { return _apellidos; }
            set
            {
                if (_apellidos != value)
                {
                    _apellidos = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Apellidos"));
                }
            }
        }

        /// <summary>
        /// Mapped for Select only and marked as the description column. Nothing in this class
        /// builds it from Nombres and Apellidos. It holds what the service returns or what a caller
        /// assigns.
        /// </summary>
        [IfCombo(1, "Nombre Completo")]
        [DatabaseColumn("nombre_completo", ColumnDomain.VarChar, Size = 95, IsDescripcion = true, CRUD = (int)CRUD.Select)]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NombreCompleto"));
                }
            }
        }

        [DatabaseColumn("nac", ColumnDomain.Integer, Nullable = false)]
        public int Nacionalidad
        {
            get { return _nacionalidad; }
            set
            {
                if (_nacionalidad != value)
                {
                    _nacionalidad = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Nacionalidad"));
                }
            }
        }

        [DatabaseColumn("ci", ColumnDomain.Char, Nullable = false, Size = 15)]
        public string Cedula
        {
            get { return _cedula; }
            set
            {
                if (_cedula != value)
                {
                    _cedula = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cedula"));
                }
            }
        }

        /// <summary>
        /// FechaNacimiento is a non-nullable DateTime, so ValidarFechas always has a value to
        /// compare Fecha_Ingreso against.
        /// </summary>
        [DatabaseColumn("fecha_nac", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime FechaNacimiento
        {
            get { return _fechaNacimiento; }
            set
            {
                if (_fechaNacimiento != value)
                {
                    _fechaNacimiento = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaNacimiento"));
                }
            }
        }

        [DatabaseColumn("lugar_nac", ColumnDomain.VarChar, Nullable = false, Size = 50)]
        public string LugarNacimiento
        {
            get { return _lugarNacimiento; }
            set
            {
                if (_lugarNacimiento != value)
                {
                    _lugarNacimiento = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("LugarNacimiento"));
                }
            }
        }

        [DatabaseColumn("sexo", ColumnDomain.Char, Nullable = false, Size = 1)]
        public char Sexo
        {
            get { return _sexo; }
            set
            {
                if (_sexo != value)
                {
                    _sexo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Sexo"));
                }
            }
        }

        [DatabaseColumn("edo_civ", ColumnDomain.Char, Nullable = false, Size = 1)]
        public char EstadoCivil
        {
            get { return _estadoCivil; }
            set
            {
                if (_estadoCivil != value)
                {
                    _estadoCivil = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("EstadoCivil"));
                }
            }
        }

        /// <summary>
        /// A string in a four-character Char column. Its default is the text "0", not an empty
        /// string.
        /// </summary>
        [DatabaseColumn("profesion", ColumnDomain.Char, Nullable = false, Size = 4)]
        public string Profesion
        {
            get { return _profesion; }
            set
            {
                if (_profesion != value)
                {
                    _profesion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Profesion"));
                }
            }
        }

        [DatabaseColumn("nivel_acad", ColumnDomain.Integer, Nullable = false)]
        public int NivelAcademico
        {
            get { return _nivelAcademico; }
            set
            {
                if (_nivelAcademico != value)
                {
                    _nivelAcademico = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NivelAcademico"));
                }
            }
        }

        /// <summary>
        /// EstadoResidencia, Municipio and Parroquia are nullable 20-character columns, and all
        /// default to empty strings.
        /// </summary>
        [DatabaseColumn("estado", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string EstadoResidencia
        {
            get { return _estadoResidencia; }
            set
            {
                if (_estadoResidencia != value)
                {
                    _estadoResidencia = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("EstadoResidencia"));
                }
            }
        }

        [DatabaseColumn("municipio", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Municipio
        {
            get { return _municipio; }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Municipio"));
                }
            }
        }

        [DatabaseColumn("parroquia", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Parroquia
        {
            get { return _parroquia; }
            set
            {
                if (_parroquia != value)
                {
                    _parroquia = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Parroquia"));
                }
            }
        }

        /// <summary>
        /// The only string column in this class whose attribute gives no Size.
        /// </summary>
        [DatabaseColumn("direccion", ColumnDomain.VarChar, Nullable = true)]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Direccion"));
                }
            }
        }

        [DatabaseColumn("telefono", ColumnDomain.VarChar, Nullable = true, Size = 100)]
        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Telefono"));
                }
            }
        }

        /// <summary>
        /// Declared non-nullable, unlike Telefono and Direccion. It defaults to an empty string
        /// rather than null.
        /// </summary>
        [DatabaseColumn("correo_e", ColumnDomain.VarChar, Nullable = false, Size = 60)]
        public string CorreoElectronico
        {
            get { return _correoElectronico; }
            set
            {
                if (_correoElectronico != value)
                {
                    _correoElectronico = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CorreoElectronico"));
                }
            }
        }

        [DatabaseColumn("peso", ColumnDomain.Decimal, Nullable = false)]
        public decimal Peso
        {
            get { return _peso; }
            set
            {
                if (_peso != value)
                {
                    _peso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Peso"));
                }
            }
        }

        [DatabaseColumn("estatura", ColumnDomain.Decimal, Nullable = false)]
        public decimal Estatura
        {
            get { return _estatura; }
            set
            {
                if (_estatura != value)
                {
                    _estatura = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Estatura"));
                }
            }
        }

        /// <summary>
        /// Zurdo and Discapacitado map to nullable columns, but the properties are plain bool, so
        /// the object itself can only hold true or false.
        /// </summary>
        [DatabaseColumn("zurdo", ColumnDomain.Boolean, Nullable = true)]
        public bool Zurdo
        {
            get { return _zurdo; }
            set
            {
                if (_zurdo != value)
                {
                    _zurdo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Zurdo"));
                }
            }
        }

        /// <summary>
        /// Up to three characters; ValoresPorDefecto sets it to "ND".
        /// </summary>
        [DatabaseColumn("grupo_sang", ColumnDomain.Char, Nullable = true, Size = 3)]
        public string GrupoSanguineo
        {
            get { return _grupoSanguineo; }
            set
            {
                if (_grupoSanguineo != value)
                {
                    _grupoSanguineo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("GrupoSanguineo"));
                }
            }
        }

        [DatabaseColumn("alergico_a", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Alergico_a
        {
            get { return _alergicoA; }
            set
            {
                if (_alergicoA != value)
                {
                    _alergicoA = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Alergico_a"));
                }
            }
        }

        [DatabaseColumn("enfermedades", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Enfermedades
        {
            get { return _enfermedades; }
            set
            {
                if (_enfermedades != value)
                {
                    _enfermedades = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Enfermedades"));
                }
            }
        }

        [DatabaseColumn("discapacitado", ColumnDomain.Boolean, Nullable = true)]
        public bool Discapacitado
        {
            get { return _discapacitado; }
            set
            {
                if (_discapacitado != value)
                {
                    _discapacitado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Discapacitado"));
                }
            }
        }

        /// <summary>
        /// Nullable 12-character column; it defaults to an empty string, not null.
        /// </summary>
        [DatabaseColumn("co_cert", ColumnDomain.VarChar, Nullable = true, Size = 12)]
        public string CodigoCertificado
        {
            get { return _codigoCertificado; }
            set
            {
                if (_codigoCertificado != value)
                {
                    _codigoCertificado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CodigoCertificado"));
                }
            }
        }

        [DatabaseColumn("clasificacion", ColumnDomain.Char, Nullable = true, Size = 4)]
        public string Clasificacion
        {
            get { return _clasificacion; }
            set
            {
                if (_clasificacion != value)
                {
                    _clasificacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Clasificacion"));
                }
            }
        }

        [DatabaseColumn("tratamiento", ColumnDomain.VarChar, Nullable = true, Size = 100)]
        public string Tratamiento
        {
            get { return _tratamiento; }
            set
            {
                if (_tratamiento != value)
                {
                    _tratamiento = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tratamiento"));
                }
            }
        }

        /// <summary>
        /// Its attribute sets neither Nullable nor Size. ValoresPorDefecto starts it at 1.
        /// </summary>
        [DatabaseColumn("estatus", ColumnDomain.Integer)]
        public int Estatus
        {
            get { return _estatus; }
            set
            {
                if (_estatus != value)
                {
                    _estatus = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Estatus"));
                }
            }
        }

        /// <summary>
        /// For DateTime? the != in the setter is lifted. Null compared with null counts as equal
        /// and raises nothing, while null compared with a date counts as a change.
        /// </summary>
        [DatabaseColumn("fecha_exp", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? FechaExpedicion
        {
            get { return _fechaExpedicion; }
            set
            {
                if (_fechaExpedicion != value)
                {
                    _fechaExpedicion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaExpedicion"));
                }
            }
        }

        /// <summary>
        /// The property name carries an underscore, and the event literal repeats it exactly.
        /// </summary>
        [DatabaseColumn("fecha_ing", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha_Ingreso
        {
            get { return _fechaIngreso; }
            set
            {
                if (_fechaIngreso != value)
                {
                    _fechaIngreso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Ingreso"));
                }
            }
        }

        [DatabaseColumn("fecha_venc", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? FechaVencimiento
        {
            get { return _fechaVencimiento; }
            set
            {
                if (_fechaVencimiento != value)
                {
                    _fechaVencimiento = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaVencimiento"));
                }
            }
        }

        [DatabaseColumn("tipo_discapac", ColumnDomain.Char, Nullable = true, Size = 4)]
        public string TipoDiscapacidad
        {
            get { return _tipoDiscapacidad; }
            set
            {
                if (_tipoDiscapacidad != value)
                {
                    _tipoDiscapacidad = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoDiscapacidad"));
                }
            }
        }

        /// <summary>
        /// Nullable 60-character column; it defaults to an empty string.
        /// </summary>
        [DatabaseColumn("observaciones", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Observaciones"));
                }
            }
        }

        /// <summary>
        /// Sets every property through its setter, so each assignment that changes a field raises
        /// PropertyChanged. On a fresh object, setting Discapacitado or Zurdo to false, or Peso or
        /// Estatura to 0, changes nothing and raises no event.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Candi = string.Empty;
            Alergico_a = string.Empty;
            Apellidos = string.Empty;
            Cedula = string.Empty;
            Clasificacion = string.Empty;
            CodigoCertificado = string.Empty;
            CorreoElectronico = string.Empty;
            Direccion = string.Empty;
            Discapacitado = false;
            Enfermedades = string.Empty;
            EstadoCivil = 'S';
            EstadoResidencia = string.Empty;
            Estatura = 0;
            Estatus = 1;
            // All four dates default to today. That makes Fecha_Ingreso equal to FechaNacimiento,
            // so ValidarFechas rejects a save of these defaults until one of the two is changed.
            Fecha_Ingreso = DateTime.Today;
            FechaExpedicion = DateTime.Today;
            FechaNacimiento = DateTime.Today;
            FechaVencimiento = DateTime.Today;
            GrupoSanguineo = "ND";
            LugarNacimiento = string.Empty;
            Municipio = string.Empty;
            Nacionalidad = 1;
            NivelAcademico = 0;
            Nombres = string.Empty;
            NombreCompleto = string.Empty;
            Observaciones = string.Empty;
            Parroquia = string.Empty;
            Peso = 0;
            Profesion = "0";
            Sexo = 'M';
            Telefono = string.Empty;
            TipoDiscapacidad = string.Empty;
            Tratamiento = string.Empty;
            Zurdo = false;
            // The base defaults run after these assignments, so any property the base also sets
            // ends with the base value.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Called at the start of every load, browse, save and numbering method. Each call builds a
        /// new proxy and a new token from DrararaBO.Instancia, so the token always reflects the
        /// current singleton at call time.
        /// </summary>
        protected override void IniServicios()
        {
            // Base initialisation runs before the candidate proxy is created.
            base.IniServicios();
            _objServiciosCandidato = new Candidato();
            // One token object is stored in objDrararaTokenBOXml and also attached to the proxy,
            // so both refer to the same instance.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServiciosCandidato.DrararaTokenBOXmlValue = objDrararaTokenBOXml;

            // If TiempoEspera is missing, Get returns null, and Convert.ToInt32 turns that into 0.
            // A non-numeric value throws FormatException here, before any service call is made.
            _objServiciosCandidato.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Sends the key as XML to ObtenerObjeto and deserializes the reply into a new CandidatoBO.
        /// This instance's fields are left as they were; the loaded record is the return value.
        /// </summary>
        [DatabaseMethod("pSeleccionarCandidato", TipoOperacion = Buscar)]
        protected override CandidatoBO ArmarObtenerObjeto(PK_CandidatoBO objPk_Candidato)
        {
            IniServicios();
            var objCandidatoBO = objGeneralBOMetodos.Deserializar<CandidatoBO>(_objServiciosCandidato.ObtenerObjeto(objPk_Candidato.ConvertirAXml()));
            return objCandidatoBO;
        }

        /// <summary>
        /// First and last call the service with no key, so their result does not depend on the
        /// record currently held.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CandidatoBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            var objCandidatoBO = objGeneralBOMetodos.Deserializar<CandidatoBO>(_objServiciosCandidato.ObtenerPrimero());
            return objCandidatoBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CandidatoBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            var objCandidatoBO = objGeneralBOMetodos.Deserializar<CandidatoBO>(_objServiciosCandidato.ObtenerUltimo());
            return objCandidatoBO;
        }

        /// <summary>
        /// Builds the key from Original rather than from this instance's current properties, and
        /// passes it as XML to ObtenerSiguiente.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CandidatoBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            var objPk_Candidato = new PK_CandidatoBO(Original);
            var objCandidatoBO = objGeneralBOMetodos.Deserializar<CandidatoBO>(_objServiciosCandidato.ObtenerSiguiente(objPk_Candidato.ConvertirAXml()));

            return objCandidatoBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CandidatoBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu)
        {
            // Mirrors ArmarSiguiente: the key again comes from Original, and only the service call
            // differs.
            IniServicios();
            var objPk_Candidato = new PK_CandidatoBO(Original);
            var objCandidatoBO = objGeneralBOMetodos.Deserializar<CandidatoBO>(_objServiciosCandidato.ObtenerAnterior(objPk_Candidato.ConvertirAXml()));

            return objCandidatoBO;
        }

        /// <summary>
        /// One method serves insert, update and delete. All three procedure names are attached
        /// here, and the single Actualizar call receives the whole object as XML.
        /// </summary>
        [DatabaseMethod("pInsertarCandidato", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarCandidato", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarCandidato", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref CandidatoBO objCandidatoBO)
        {
            // The dates are checked before the proxy is built, so a failing check throws without
            // contacting the service. The check reads this instance's fields, not those of
            // objCandidatoBO.
            ValidarFechas();
            IniServicios();
            // The reply is a DataBaseBO, not a CandidatoBO. Its values are merged into the passed
            // object with the flag set to true. ReiniciarObjetoViejo then runs last, after the
            // merge.
            var objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServiciosCandidato.Actualizar(objCandidatoBO.ConvertirAXml()));
            objCandidatoBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            objCandidatoBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Returns the service's string directly, without the deserialization the other methods
        /// use; the prefix is forwarded unchanged.
        /// </summary>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string prefijo)
        {
            IniServicios();
            return _objServiciosCandidato.ObtenerProximoCodigo(prefijo);
        }

        /// <summary>
        /// Uses a lifted comparison between DateTime? and DateTime. With a null Fecha_Ingreso,
        /// &lt;= yields false and nothing is thrown. Equal dates count as invalid: entry on the
        /// birth day itself throws with key CandidatoValFecha and code 7100.
        /// </summary>
        private void ValidarFechas()
        {
            if (Fecha_Ingreso <= FechaNacimiento)
                throw new Drarara.Exceptions.Business.DrararaBusinessException("CandidatoValFecha", "La fecha de ingreso debe ser mayor a la fecha de nacimiento.", 7100);
        }
    }
}
