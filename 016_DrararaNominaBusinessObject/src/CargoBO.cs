/*
 * Client-side business object for one record of table SNCARGO plus its CargoSueldoBO rows. It
 * holds each column in a change-notifying property and performs every load, navigation, save and
 * next-code request through a remote service proxy that exchanges XML. Each service method follows
 * one order: IniServicios builds a fresh proxy, the key or the whole object becomes XML via
 * ConvertirAXml, the proxy is called, and objGeneralBOMetodos.Deserializar turns the reply back
 * into an object. Loads and navigation return a new CargoBO instead of filling this one, while
 * saving writes server values back into the object passed by reference.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Remoting.Metadata;
using System.Xml;
using CargoBOServices = Drarara.Nomina.BusinessObject.CargoServices.Cargo;
using DatabaseColumnAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute;
using DatabaseTableAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute;
using DatabaseMethodAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseMethodAttribute;
using IfCombo = Drarara.Nomina.BusinessObject.PantalladeBusqueda.IfCombo;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The generic arguments tie the cargo key and object to rows of CargoSueldoBO keyed by
    /// PK_CargoSueldoBO. The class-level Campo column carries the constant co_cargo and is tagged
    /// Navegar, the same tag the four navigation methods carry with pObtenerTablaStr.
    /// </summary>
    [System.Serializable]
    [DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_cargo")]
    [DatabaseTable("SNCARGO")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CargoBO : TablaConRenglonesBO<PK_CargoBO, CargoBO, PK_CargoSueldoBO, CargoSueldoBO>, IPKCargoBO
    {
        /// <summary>
        /// Because this field is marked NonSerialized, a serialized copy of the object carries no
        /// proxy, so every service method calls IniServicios first instead of relying on an earlier
        /// call.
        /// </summary>
        [NonSerialized]
        private CargoBOServices _objServiciosCargo;

        /// <summary>
        /// These are the backing fields for the properties below. Each setter writes its field and
        /// raises PropertyChanged only when the new value differs, so assigning an equal value is
        /// silent.
        /// </summary>
        private string _pk_CodCargo; //Primary Key
        private string _descCargo;
        private string _codOcupacion;
        private string _codDepart;
        private string _dependeDe;
        private bool _direcConfianza;
        private decimal _sueldoSug;
        private int _numTrabSug;
        private string _funcGeneral;
        private string _funcEspecifica;
        private string _requisitos;
        private string _comentarios;
        private string _riesgo;
        private string _clasifRiesgo;
        private string _lesiones;
        private string _prevenciones;

        #region constructores

        public CargoBO()
        { }

        public CargoBO(PK_CargoBO objPk_Cargo) : base(objPk_Cargo)
        { }
        #endregion

        #region  Propiedades

        /// <summary>
        /// One key has two column mappings. Co_Cargo takes part in insert, select and update, while
        /// Co_CargoOri, flagged GetObjectOld, is used only on update, so an update carries both
        /// columns. IfCombo gives the key position 0, ahead of Des_Cargo at 1.
        /// </summary>
        [DatabaseColumn("Co_CargoOri", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)DatabaseTableATR.CRUD.Update)]
        [IfCombo(0, "Código Cargo")]
        [DatabaseColumn("Co_Cargo", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Select | DatabaseTableATR.CRUD.Update))]
        public string Pk_Co_Cargo
        {
            get { return _pk_CodCargo; }
            set
            {
                // String != compares by value and is case-sensitive, so changing 'a1' to 'A1'
                // raises PropertyChanged, and so does going from null to an empty string.
                if (_pk_CodCargo != value)
                {
                    _pk_CodCargo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cargo"));
                }
            }
        }//Pk_Co_Cargo


        /// <summary>
        /// IsDescripcion marks this column as the record's description. It is declared
        /// non-nullable, and ValoresPorDefecto sets it to an empty string.
        /// </summary>
        [IfCombo(1, "Descripción")]
        [DatabaseColumn("des_cargo", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Cargo
        {
            get { return _descCargo; }
            set
            {
                if (_descCargo != value)
                {
                    _descCargo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Cargo"));
                }
            }
        }//Des_Cargo

        [DatabaseColumn("co_ocupacion", DatabaseTableATR.ColumnDomain.VarChar, Size = 8, Nullable = true)]
        public string Co_Ocupacion
        {
            get { return _codOcupacion; }
            set
            {
                if (_codOcupacion != value)
                {
                    _codOcupacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ocupacion"));
                }
            }
        }//Co_Ocupacion

        [DatabaseColumn("co_depart", DatabaseTableATR.ColumnDomain.VarChar, Size = 12, Nullable = true)]
        public string Co_Depart
        {
            get { return _codDepart; }
            set
            {
                if (_codDepart != value)
                {
                    _codDepart = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Depart"));
                }
            }
        }//Co_Depart

        [DatabaseColumn("depende_de", DatabaseTableATR.ColumnDomain.VarChar, Size = 8, Nullable = false)]
        public string Depende_de
        {
            get { return _dependeDe; }
            set
            {
                if (_dependeDe != value)
                {
                    _dependeDe = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Depende_de"));
                }
            }
        }//Depende_de


        [DatabaseColumn("direcc_confianza", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Direcc_Confianza
        {
            get { return _direcConfianza; }
            set
            {
                if (_direcConfianza != value)
                {
                    _direcConfianza = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Direcc_Confianza"));
                }
            }
        }//Direcc_Confianza

        [DatabaseColumn("sueldo_sug", DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Sueldo_Sug
        {
            get { return _sueldoSug; }
            set
            {
                // Decimal comparison is numeric, so replacing 5.0m with 5.00m counts as no change
                // and raises nothing even though the scale differs.
                if (_sueldoSug != value)
                {
                    _sueldoSug = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Sueldo_Sug"));
                }
            }
        }//Sueldo_Sug

        [DatabaseColumn("num_trab_sug", DatabaseTableATR.ColumnDomain.Integer)]
        public int Num_Trab_Sug
        {
            get { return _numTrabSug; }
            set
            {
                if (_numTrabSug != value)
                {
                    _numTrabSug = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Num_Trab_Sug"));
                }
            }
        }//Num_Trab_Sug

        [DatabaseColumn("func_general", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Func_General
        {
            get { return _funcGeneral; }
            set
            {
                if (_funcGeneral != value)
                {
                    _funcGeneral = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Func_General"));
                }
            }
        }//Func_General

        [DatabaseColumn("func_especifica", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Func_Especifica
        {
            get { return _funcEspecifica; }
            set
            {
                if (_funcEspecifica != value)
                {
                    _funcEspecifica = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Func_Especifica"));
                }
            }
        }//Func_Especifica 

        [DatabaseColumn("requisitos", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Requisitos
        {
            get { return _requisitos; }
            set
            {
                if (_requisitos != value)
                {
                    _requisitos = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Requisitos"));
                }
            }
        }//Requisitos

        [DatabaseColumn("comentarios", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Comentarios
        {
            get { return _comentarios; }
            set
            {
                if (_comentarios != value)
                {
                    _comentarios = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentarios"));
                }
            }
        }//Comentarios

        /// <summary>
        /// The column is Size 4 and non-nullable; the default set in ValoresPorDefecto is the
        /// two-character value 'RM'.
        /// </summary>
        [DatabaseColumn("riesgo", DatabaseTableATR.ColumnDomain.VarChar, Size = 4, Nullable = false)]
        public string Riesgo
        {
            get { return _riesgo; }
            set
            {
                if (_riesgo != value)
                {
                    _riesgo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Riesgo"));
                }
            }
        }//Riesgo

        [DatabaseColumn("clasif_riesgo", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Clasif_Riesgo
        {
            get { return _clasifRiesgo; }
            set
            {
                if (_clasifRiesgo != value)
                {
                    _clasifRiesgo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Clasif_Riesgo"));
                }
            }
        }//Clasif_Riesgo

        [DatabaseColumn("lesiones", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Lesiones
        {
            get { return _lesiones; }
            set
            {
                if (_lesiones != value)
                {
                    _lesiones = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Lesiones"));
                }
            }
        }//Lesiones

        [DatabaseColumn("prevenciones", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Prevenciones
        {
            get { return _prevenciones; }
            set
            {
                if (_prevenciones != value)
                {
                    _prevenciones = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Prevenciones"));
                }
            }
        }//Prevenciones
        #endregion

        #region Métodos
        /// <summary>
        /// Every column is reset through its property, so each property whose value actually
        /// changes raises PropertyChanged, and one already at its default stays silent. Strings go
        /// to empty, numbers to 0 and Direcc_Confianza to false, so even the non-nullable
        /// Depende_de and Sueldo_Sug get a value rather than null. The base reset runs only after
        /// all of this class's columns are set.
        /// </summary>
        public override void  ValoresPorDefecto()
        {
            Pk_Co_Cargo = string.Empty;
            Des_Cargo = string.Empty;
            Co_Ocupacion = string.Empty;
            Co_Depart = string.Empty;
            Depende_de = string.Empty;
            Direcc_Confianza = false;
            Sueldo_Sug = 0;
            Num_Trab_Sug = 0;
            Func_General = string.Empty;
            Func_Especifica = string.Empty;
            Requisitos = string.Empty;
            Comentarios = string.Empty;
            // This is the one string column with a non-empty default.
            Riesgo = "RM";
            Clasif_Riesgo = string.Empty;
            Lesiones = string.Empty;
            Prevenciones = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// The key object is built from this instance itself, whereas ArmarSiguiente and
        /// ArmarAnterior build theirs from Original.
        /// </summary>
        public override PK_CargoBO ObtenerPk()
        {
            return new PK_CargoBO(this);
        }

        /// <summary>
        /// Each added row's eventRenglonCambio is hooked to this object's
        /// EventHandlerOnPropertyChanged, so a change inside a row is reported through the cargo.
        /// Every call adds one more subscription, so a row passed in twice notifies twice.
        /// </summary>
        public override void ArmarEventosAlAgregar_ListaRenglones(CargoSueldoBO objeto, bool bSumaMonto)
        {
            objeto.eventRenglonCambio += new EventHandler(this.EventHandlerOnPropertyChanged);
        }

        /// <summary>
        /// A new proxy and a new security token are built on every call. The token therefore
        /// reflects DrararaBO.Instancia at the moment of the request, not when this object was
        /// created.
        /// </summary>
        protected override void IniServicios()
        {
            // The base setup runs first. The inherited objDrararaTokenBOXml is then overwritten
            // with the new token, so the field and the proxy hold the same token.
            base.IniServicios();
            _objServiciosCargo = new CargoBOServices();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServiciosCargo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera is read from the application settings on every call. A missing key
            // gives null, which Convert.ToInt32 turns into 0, and a non-numeric value throws
            // FormatException.
            _objServiciosCargo.Timeout = System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Cargar cargo.
        /// </summary>
        [DatabaseMethod("pSeleccionarCargo", TipoOperacion = DatabaseTableATR.Buscar)]
        [DatabaseMethod("pSeleccionarRenglonesCargo", TipoOperacion = DatabaseTableATR.BuscarRenglones)]
        protected override CargoBO ArmarObtenerObjeto(PK_CargoBO objPk_Cargo)
        {
            // The key travels as XML and the reply is parsed into a new CargoBO, leaving this
            // instance untouched. The two DatabaseMethod tags name pSeleccionarCargo for Buscar
            // and pSeleccionarRenglonesCargo for BuscarRenglones, while a single service call is
            // made here.
            IniServicios();
            string xmlCargo = _objServiciosCargo.ObtenerObjeto(objPk_Cargo.ConvertirAXml());
            CargoBO objCargoBO = objGeneralBOMetodos.Deserializar<CargoBO>(xmlCargo);
            return objCargoBO;

        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override CargoBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {
            // Unlike ArmarSiguiente, this method sends no key, because ObtenerPrimero takes no
            // arguments.
            IniServicios(); string xmlCargo = _objServiciosCargo.ObtenerPrimero();   
            CargoBO objCargoBO = objGeneralBOMetodos.Deserializar<CargoBO>(xmlCargo);
            return objCargoBO;
        }


        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override CargoBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)
        {
            // This has the same shape as ArmarPrimero but calls ObtenerUltimo.
            IniServicios();   string xmlCargo = _objServiciosCargo.ObtenerUltimo();
            CargoBO objCargoBO = objGeneralBOMetodos.Deserializar<CargoBO>(xmlCargo);
            return objCargoBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override CargoBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // The starting key is built from Original, not from the fields being edited. For
            // example, if Original holds code 0005 and 0009 has been typed into Pk_Co_Cargo, the
            // request starts from the key built from Original.
            PK_CargoBO objPk_CargoBO = new PK_CargoBO(Original);
            string xmlCargo = _objServiciosCargo.ObtenerSiguiente(objPk_CargoBO.ConvertirAXml());
            CargoBO objCargoBO = objGeneralBOMetodos.Deserializar<CargoBO>(xmlCargo);
            return objCargoBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override CargoBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // This mirrors ArmarSiguiente with ObtenerAnterior, again starting from the key built
            // from Original.
            PK_CargoBO objPk_CargoBO = new PK_CargoBO(Original);
            string xmlCargo = _objServiciosCargo.ObtenerAnterior(objPk_CargoBO.ConvertirAXml());
            CargoBO objCargoBO = objGeneralBOMetodos.Deserializar<CargoBO>(xmlCargo);
            return objCargoBO;
        }

        [DatabaseMethod("pInsertarCargo", TipoOperacion = DatabaseTableATR.Crear)]
        [DatabaseMethod("pActualizarCargo", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarCargo", TipoOperacion = DatabaseTableATR.Eliminar)]
        protected override void ArmarActualizar(ref CargoBO objCargoBO)
        {
            IniServicios();
            // One service call, Actualizar, serves all three tagged operations, since the insert,
            // update and delete procedures are all named on this method.
            string xmlObjetoBase = _objServiciosCargo.Actualizar(objCargoBO.ConvertirAXml());
            // The reply is a DataBaseBO, not a CargoBO. Only its values are copied into the object
            // passed in, with the flag set to true.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(xmlObjetoBase);
            objCargoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            // This runs last, after the server's values have been copied in.
            objCargoBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string prefijo)
        {
            // The prefix is forwarded unchanged, and the service's string is returned as is,
            // without parsing or checking.
            IniServicios();
            string strProximoCodigo = _objServiciosCargo.ObtenerProximoCodigo(prefijo);
            return strProximoCodigo;
        }

        #endregion
    }
}
