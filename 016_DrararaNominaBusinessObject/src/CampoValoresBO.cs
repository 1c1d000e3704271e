/*
 * Holds one SNVARIA record with a list of rows, keyed by Co_Mapa, Co_Var, Co_Cont, Co_Depart,
 * Co_Ubicacion, Status, TipoCampo, Uso and Co_Tipo. Each load or save first calls IniServicios to
 * build a fresh web service proxy. It then sends the key or the whole object as XML and
 * deserializes the XML reply into a new CampoValoresBO or a DataBaseBO. Returned objects have
 * their snapshots reset before they are handed back. Key changes go out through typed
 * ValueChangeEventHandler events carrying the new value, not through PropertyChanged.
 */
using System;
using System.Web.Services;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Nomina.BusinessObject.CampoValoresServices;
using System.Runtime.Remoting.Metadata;
using System.Runtime.CompilerServices;
using System.Configuration;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNVARIA")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = 32, ValorCtte = "co_var")]
    public class CampoValoresBO : TablaConRenglonesBO<PK_CampoValoresBO, CampoValoresBO, PK_CampoValoresRenglonBO, CampoValoresRenglonBO>, IPKCampoValoresBO
    {
        /// <summary>
        /// Marked NonSerialized, so a deserialized copy starts without a proxy. IniServicios builds
        /// one before every service call anyway.
        /// </summary>
        [NonSerializedAttribute()]
        private CampoValores _objServiciosCampoValores;
        #region Variables
        private string pk_co_mapa;
        private string pk_co_var;
        private string pk_co_cont;
        private string pk_co_depart;
        private string pk_co_ubicacion;
        private string pk_estatus;
        private int uso;
        private int pk_tipo;
        private string co_tipo;
        #endregion

        #region Constructores
        public CampoValoresBO()
        {
        }

        public CampoValoresBO(PK_CampoValoresBO objPk_CampoValoresBO)
            : base(objPk_CampoValoresBO)
        {
        }
        #endregion
        #region Propiedades

        /// <summary>
        /// Pk_Co_Mapa and Pk_Co_Var store a changed value without raising any event; each of the
        /// other keys raises its own typed event.
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 1040)]
        public string Pk_Co_Mapa
        {
            get { return this.pk_co_mapa; }
            set
            {
                if (this.pk_co_mapa != value)
                    this.pk_co_mapa = value;
            }
        }
        [DatabaseColumn("Co_Var", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 1026)]
        public string Pk_Co_Var
        {
            get { return this.pk_co_var; }
            set
            {
                if (this.pk_co_var != value)
                    this.pk_co_var = value;
            }
        }
        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 1024)]
        public string Pk_Co_Cont
        {
            get { return this.pk_co_cont; }
            set
            {
                // The new value is stored before ContratoChanged receives it, so a handler reading
                // Pk_Co_Cont already sees the new code.
                if (this.pk_co_cont != value)
                {
                    this.pk_co_cont = value;
                    // Equals(ContratoChanged, null) is the subscriber test; with no handler
                    // attached, nothing is raised.
                    if (!Equals(ContratoChanged, null)) ContratoChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<string> ContratoChanged;

        [DatabaseColumn("Co_Depart", ColumnDomain.VarChar, IsPk = true, CRUD = 1024)]
        public string Pk_Co_Depart
        {
            get { return this.pk_co_depart; }
            set
            {
                if (this.pk_co_depart != value)
                {
                    this.pk_co_depart = value;
                    if (!Equals(DepartamentoChanged, null)) DepartamentoChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<string> DepartamentoChanged;

        [DatabaseColumn("Co_Ubicacion", ColumnDomain.VarChar, IsPk = true, CRUD = 1024)]
        public string Pk_Co_Ubicacion
        {
            get { return this.pk_co_ubicacion; }
            set
            {
                if (this.pk_co_ubicacion != value)
                {
                    this.pk_co_ubicacion = value;
                    if (!Equals(UbicacionChanged, null)) UbicacionChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<string> UbicacionChanged;

        [DatabaseColumn("Status", ColumnDomain.Char, Size = 2, IsPk = true, CRUD = 1024)]
        public string Pk_Estatus
        {
            get { return this.pk_estatus; }
            set
            {
                if (this.pk_estatus != value)
                {
                    this.pk_estatus = value;
                    if (!Equals(EstatusChanged, null)) EstatusChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<string> EstatusChanged;

        /// <summary>
        /// TipoCampo and Uso are integer keys, so their events are
        /// ValueChangeEventHandler&lt;int&gt; and pass the int value.
        /// </summary>
        [DatabaseColumn("TipoCampo", ColumnDomain.Integer, IsPk = true, Nullable = false, CRUD = 18)]
        public int Pk_Tipo
        {
            get { return this.pk_tipo; }
            set
            {
                if (this.pk_tipo != value)
                {
                    this.pk_tipo = value;
                    if (!Equals(TipoChanged, null)) TipoChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<int> TipoChanged;

        [DatabaseColumn("Uso", ColumnDomain.Integer, IsPk = true, Nullable = false, CRUD = 18)]
        public int Uso
        {
            get { return this.uso; }
            set
            {
                if (this.uso != value)
                {
                    this.uso = value;
                    if (!Equals(UsoChanged, null)) UsoChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<int> UsoChanged;

        /// <summary>
        /// Declared Nullable = true, unlike TipoCampo and Uso, yet ValoresPorDefecto sets it to an
        /// empty string rather than null.
        /// </summary>
        [DatabaseColumn("Co_Tipo", ColumnDomain.Char, Size = 8, IsPk = true, Nullable = true, CRUD = 18)]
        public string Pk_Co_Tipo
        {
            get { return this.co_tipo; }
            set
            {
                if (this.co_tipo != value)
                {
                    this.co_tipo = value;
                    if (!Equals(AgrupacionChanged, null)) AgrupacionChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<string> AgrupacionChanged;

        #endregion

        #region Metodos Publicos

        #region Sobrescritos

        /// <summary>
        /// Sets defaults through the setters, so on a fresh object every key whose field starts
        /// null or 0 fires its event to any handler already attached. For example, Pk_Estatus goes
        /// from null to "A" and raises EstatusChanged, and Pk_Tipo goes from 0 to 1 and raises
        /// TipoChanged. Pk_Co_Mapa is not set here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Var = string.Empty;
            Pk_Co_Cont = string.Empty;
            Pk_Co_Depart = string.Empty;
            Pk_Co_Ubicacion = string.Empty;
            Pk_Estatus = "A";
            Pk_Tipo = 1;
            Uso = 1;
            Pk_Co_Tipo = string.Empty;
            base.ValoresPorDefecto();
        }

        #endregion

        /// <summary>
        /// Callback type for the key events; it receives only the new value, with no sender and no
        /// old value.
        /// </summary>
        public delegate void ValueChangeEventHandler<T>(T value);

        /// <summary>
        /// Replaces Renglones with a new empty list, so any rows already held are dropped from this
        /// object.
        /// </summary>
        public void InicializarRenglones()
        {
            Renglones = new ListaRenglonesBO<PK_CampoValoresRenglonBO, CampoValoresRenglonBO>();
        }

        #endregion
        #region Metodos Protegidos
        
        /// <summary>
        /// A new key object is built from this instance on every call.
        /// </summary>
        public override PK_CampoValoresBO ObtenerPk()
        {
            return new PK_CampoValoresBO(this);
        }

        #region Sobrecargados
       
        /// <summary>
        /// Base setup runs first. Then a new proxy is created on every call, given a token built
        /// from DrararaBO.Instancia, and given a timeout read from the TiempoEspera app setting. A
        /// missing setting gives 0 through Convert.ToInt32(null), and a non-numeric one throws
        /// FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            this._objServiciosCampoValores = new CampoValores();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this._objServiciosCampoValores.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            this._objServiciosCampoValores.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
            

        }
        
       
        [DatabaseMethod("pSeleccionarTrabajadoresXCampo", TipoOperacion = 2)]
        [DatabaseMethod("pSeleccionarRenglonesCampoValores", TipoOperacion = 1024)]
        protected override CampoValoresBO ArmarObtenerObjeto(PK_CampoValoresBO objPk_CampoValores)
        {
            IniServicios();
            // Returns a new deserialized object rather than filling this one, so callers must use
            // the return value.
            CampoValoresBO objCampoValoresBO2 = objGeneralBOMetodos.Deserializar<CampoValoresBO>(_objServiciosCampoValores.ObtenerObjeto(objPk_CampoValores.ConvertirAXml()));
            objCampoValoresBO2.ReiniciarObjetoViejoLista();
            return objCampoValoresBO2;
        }
        


        [DatabaseMethod("pSeleccionarRenglonesCampoValores", TipoOperacion = 1024)]
        [DatabaseMethod("pSeleccionarCampoTrabajadorXFiltro", TipoOperacion = 16)]
        protected override CampoValoresBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // The request carries only a key built from this instance's current values, and the
            // answer comes back as a separate object.
            CampoValoresBO objCampoValoresBO2 = objGeneralBOMetodos.Deserializar<CampoValoresBO>(_objServiciosCampoValores.ObtenerPrimeroConPK((new PK_CampoValoresBO(this)).ConvertirAXml()));
            objCampoValoresBO2.ReiniciarObjetoViejoLista();
            return objCampoValoresBO2;
        }
        [DatabaseMethod("pSeleccionarRenglonesCampoValores", TipoOperacion = 1024)]
        [DatabaseMethod("pSeleccionarCampoTrabajadorXFiltro", TipoOperacion = 16)]
        
        protected override CampoValoresBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            CampoValoresBO objCampoValoresBO2 = objGeneralBOMetodos.Deserializar<CampoValoresBO>(_objServiciosCampoValores.ObtenerUltimoConPK((new PK_CampoValoresBO(this)).ConvertirAXml()));
            objCampoValoresBO2.ReiniciarObjetoViejoLista();
            return objCampoValoresBO2;
        }
        [DatabaseMethod("pSeleccionarRenglonesCampoValores", TipoOperacion = 1024)]
        [DatabaseMethod("pSeleccionarCampoTrabajadorXFiltro", TipoOperacion = 16)]
        protected override CampoValoresBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // Same shape as ArmarPrimero: this instance is left as it was, and only the returned
            // object holds the service's answer.
            CampoValoresBO objCampoValoresBO2 = objGeneralBOMetodos.Deserializar<CampoValoresBO>(_objServiciosCampoValores.ObtenerSiguiente((new PK_CampoValoresBO(this)).ConvertirAXml()));
            objCampoValoresBO2.ReiniciarObjetoViejoLista();
            return objCampoValoresBO2;
        }
        
        [DatabaseMethod("pSeleccionarRenglonesCampoValores", TipoOperacion = 1024)]
        [DatabaseMethod("pSeleccionarCampoTrabajadorXFiltro", TipoOperacion = 16)]
        protected override CampoValoresBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            CampoValoresBO objCampoValoresBO2 = objGeneralBOMetodos.Deserializar<CampoValoresBO>(_objServiciosCampoValores.ObtenerAnterior((new PK_CampoValoresBO(this)).ConvertirAXml()));
            objCampoValoresBO2.ReiniciarObjetoViejoLista();
            return objCampoValoresBO2;

        }
        
        [DatabaseMethod("pActualizarVariable", TipoOperacion = 4)]
        protected override void ArmarActualizar(ref CampoValoresBO objCampoValoresBO)
        {
            // Child validation runs before the proxy is built or any request is sent.
            ValidarHijos(-1);
            IniServicios();
            // The whole object is sent as XML, and the reply is read as a DataBaseBO, not a
            // CampoValoresBO.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServiciosCampoValores.Actualizar((objCampoValoresBO.ConvertirAXml())));
            // The reply is merged into the passed object, with the flag true, before both snapshot
            // resets run.
            objCampoValoresBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO,true);
            objCampoValoresBO.ReiniciarObjetoViejo();
            objCampoValoresBO.ReiniciarObjetoViejoLista();
        }

        #endregion
        /// <summary>
        /// The parameter is reassigned to the deserialized reply, so the caller's original object
        /// is left unchanged; only the return value carries the answer.
        /// </summary>
        public CampoValoresBO ObtenerListaTrabajadores(CampoValoresBO objCampoValoresBO)
        {
            IniServicios();
            objCampoValoresBO = objGeneralBOMetodos.Deserializar<CampoValoresBO>(_objServiciosCampoValores.ObtenerListaDelObjeto(objCampoValoresBO.ConvertirAXml()));
            objCampoValoresBO.ReiniciarObjetoViejo();
            objCampoValoresBO.ReiniciarObjetoViejoLista();
            return objCampoValoresBO;
        }

        #endregion

        #region Implementacion metodos obligatorios

        public override string ArmarProximoCodigo(string prefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        /// <summary>
        /// Attaches this object's EventHandlerOnPropertyChanged to each added row's change hook
        /// with +=, so adding the same row twice subscribes it twice.
        /// </summary>
        public override void ArmarEventosAlAgregar_ListaRenglones(CampoValoresRenglonBO objCampoValoresRenglonBO, bool sumaMonto)
        {
            objCampoValoresRenglonBO.eventRenglonCambio += EventHandlerOnPropertyChanged;
        }
    }
}
