/*
 * Loads and saves the per-worker variable values through a remote TrabajadorValores service that
 * exchanges XML. The data is a header whose key properties include employee, contract, department,
 * location, status and type codes, plus a list of rows. Each service-backed method first calls
 * IniServicios to build the proxy and turns a key or the whole object into XML with ConvertirAXml.
 * It sends that XML and turns the reply back into a new object through
 * objGeneralBOMetodos.Deserializar. The contract, department, location and status setters and the
 * Tipo setter raise typed change events after storing a new value. Rows added to the list get
 * their change event routed into this object's property-change handler.
 */
using System;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using Drarara.Nomina.Exceptions;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Nomina.BusinessObject.ValoresTrabajadorServices;
using System.Configuration;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Bound to table SNEMPLE; the class-level DatabaseColumn entry names cod_emp through
    /// ValorCtte, with a 17-character size matching Pk_Cod_Emp.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEMPLE")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 17, CRUD = 32, ValorCtte = "cod_emp")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TrabajadorValoresBO : TablaConRenglonesBO<PK_TrabajadorValoresBO, TrabajadorValoresBO, PK_TrabajadorValoresRenglonBO, TrabajadorValoresRenglonBO>, IPKTrabajadorValoresBO
    {
        #region atributos

        /// <summary>
        /// Marked NonSerialized, so any deserialized copy, including those returned by the service
        /// calls below, holds null here. That is why each service method calls IniServicios before
        /// using it.
        /// </summary>
        [NonSerialized]
        private TrabajadorValores objServiciosTrabajadorValores;

        //PK
        private string pk_co_mapa;
        /// <summary>
        /// Key backing fields start as null and tipo as 0 until ValoresPorDefecto runs.
        /// </summary>
        private string pk_cod_emp;
        private string pk_co_cont;
        private string pk_co_depart;
        private string pk_co_ubicacion;
        private string estatus;
        private int tipo;
        private string co_tipo;


        #endregion //Fin de atributos

        #region "Constructores"
        /// <summary>   	
        /// Constructor con PK (default)
        /// </summary>
        /// <param name="objPk_TrabajadorValoresBO">Pk del Objeto</param>
        public TrabajadorValoresBO(PK_TrabajadorValoresBO objPk_TrabajadorValoresBO)
            : base(objPk_TrabajadorValoresBO)
        { }

        /// <summary>
        /// Constructor Vacion (Default)
        /// </summary>
        public TrabajadorValoresBO()
        {
        }
        #endregion

        #region propiedades

        /// <summary>
        /// Unlike the contract, department, location and status keys, Pk_Co_Mapa, Pk_Cod_Emp and
        /// Pk_Co_Tipo raise no event when changed.
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 1040)]
        public string Pk_Co_Mapa
        {
            get { return pk_co_mapa; }
            set
            {
                if (pk_co_mapa != value)
                {
                    pk_co_mapa = value;
                }
            }
        }

        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Cont
        {
            get { return pk_co_cont; }
            set
            {
                if (pk_co_cont != value)
                {
                    pk_co_cont = value;
                    // The event fires after the field is updated, so a handler reading Pk_Co_Cont
                    // sees the new value; the null check skips the call when nobody is subscribed.
                    if (!Equals(ContratoChanged, null)) ContratoChanged(value);
                }
            }
        }

        /// <summary>
        /// Generic one-argument handler used by every change event in this class; it carries only
        /// the new value, not the old one.
        /// </summary>
        public delegate void ValueChangeEventHandler<T>(T value);
        public event ValueChangeEventHandler<string> ContratoChanged;

        /// <summary>
        /// Declared VarChar with no Size, unlike the fixed-width Char keys.
        /// </summary>
        [DatabaseColumn("Co_Depart", ColumnDomain.VarChar, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Depart
        {
            get { return pk_co_depart; }
            set
            {
                if (pk_co_depart != value)
                {
                    pk_co_depart = value;
                    if (!Equals(DepartamentoChanged, null)) DepartamentoChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<string> DepartamentoChanged;

        [DatabaseColumn("Co_Ubicacion", ColumnDomain.VarChar, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Ubicacion
        {
            get { return pk_co_ubicacion; }
            set
            {
                if (pk_co_ubicacion != value)
                {
                    pk_co_ubicacion = value;
                    if (!Equals(UbicacionChanged, null)) UbicacionChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<string> UbicacionChanged;

        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 1042)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set
            {
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                }
            }
        }

        /// <summary>
        /// The column is Status, two characters wide; ValoresPorDefecto sets it to A.
        /// </summary>
        [DatabaseColumn("Status", ColumnDomain.Char, Size = 2, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Estatus
        {
            get { return estatus; }
            set
            {
                if (estatus != value)
                {
                    estatus = value;
                    if (!Equals(EstatusChanged, null)) EstatusChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<string> EstatusChanged;

        /// <summary>
        /// The only key declared Nullable, so null is an accepted value here.
        /// </summary>
        [DatabaseColumn("Co_Tipo", ColumnDomain.Char, Size = 8, Nullable = true, IsPk = true, CRUD = 1024)]
        public string Pk_Co_Tipo
        {
            get { return co_tipo; }
            set
            {
                if (co_tipo != value)
                {
                    co_tipo = value;
                }
            }
        }

        /// <summary>
        /// Tipo has no DatabaseColumn mapping in this class, yet it is the one non-string property
        /// with a change event.
        /// </summary>
        public int Tipo
        {
            get { return tipo; }
            set
            {
                if (tipo != value)
                {
                    tipo = value;
                    if (!Equals(TipoChanged, null)) TipoChanged(value);
                }
            }
        }

        public event ValueChangeEventHandler<int> TipoChanged;

        #endregion //Fin de propiedades

        #region "metodos"

        /// <summary>
        /// Valores por defecto de un objeto 
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Order matters for listeners. On a new object every string key goes from null to a
            // value, so ContratoChanged, DepartamentoChanged and UbicacionChanged each fire with
            // an empty string. EstatusChanged then fires with A, and TipoChanged fires with 1 as
            // tipo moves from 0. The base defaults run only after all of these, and Pk_Co_Mapa is
            // left untouched.
            Pk_Cod_Emp = string.Empty;
            Pk_Co_Cont = string.Empty;
            Pk_Co_Depart = string.Empty;
            Pk_Co_Ubicacion = string.Empty;
            Pk_Estatus = "A";
            Pk_Co_Tipo = string.Empty;
            Tipo = 1;
            base.ValoresPorDefecto();
        }

        public void InicializarRenglones()
        {
            // Assigns a new ListaRenglonesBO, so the object stops referencing any rows held
            // before; handlers attached to those rows stay attached to them.
            Renglones = new ListaRenglonesBO<PK_TrabajadorValoresRenglonBO, TrabajadorValoresRenglonBO>();
        }

        /// <summary>
        /// Obtiene la PK de este BO
        /// </summary>
        /// <returns>PK del BO</returns>
        public override PK_TrabajadorValoresBO ObtenerPk()
        {
            // The key is built from this object's current key values, so it reflects any unsaved
            // edits.
            return new PK_TrabajadorValoresBO(this);
        }

        /// <summary>
        /// Inicia los servicios del BO
        /// </summary>
        protected override void IniServicios()
        {
            // The base services start first. Then the proxy gets a token built from
            // DrararaBO.Instancia and a timeout read from the TiempoEspera app setting. A missing
            // key yields 0 through Convert.ToInt32(null), and a non-numeric value throws
            // FormatException.
            base.IniServicios();
            // A new proxy and a new token wrapper are created on each call, replacing the ones
            // from earlier calls.
            objServiciosTrabajadorValores = new TrabajadorValores();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTrabajadorValores.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosTrabajadorValores.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Obtiene un objeto segun su PK
        /// </summary>
        /// <param name="objPk_TrabajadorValores">PK del objeto del ctual se desea obtener los datos</param>
        /// <returns>objeto con los datos solicitados</returns>
        [DatabaseMethod("pSeleccionarVariablesXTrabajador", TipoOperacion = 2)]
        [DatabaseMethod("pSeleccionarRenglonesTrabajadorVariables", TipoOperacion = 1024)]
        protected override TrabajadorValoresBO ArmarObtenerObjeto(PK_TrabajadorValoresBO objPk_TrabajadorValores)
        {
            // Unlike the navigation methods, the key sent to the service is the one passed in, not
            // one built from this object, and the result is a new instance rather than this one.
            IniServicios();
            TrabajadorValoresBO objTrabajadorValoresBO = objGeneralBOMetodos.Deserializar<TrabajadorValoresBO>(objServiciosTrabajadorValores.ObtenerObjeto(objPk_TrabajadorValores.ConvertirAXml()));
            // ReiniciarObjetoViejoLista runs on the fetched object; this instance is left
            // unchanged.
            objTrabajadorValoresBO.ReiniciarObjetoViejoLista();
            return objTrabajadorValoresBO;
        }

        /// <summary>
        /// Obtiene el primer objeto
        /// </summary>
        /// <param name="iContextoMenu">El contexto antes de usar el registro, (ej. agregar, actualizar)</param>
        /// <returns>objeto con los datos solicitados</returns>
        [DatabaseMethod("pSeleccionarRenglonesTrabajadorVariables", TipoOperacion = 1024)]
        [DatabaseMethod("pSeleccionarTrabajadorVariableXFiltro", TipoOperacion = 16)]
        protected override TrabajadorValoresBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The first record is found relative to the key built from this object's current
            // values.
            TrabajadorValoresBO objTrabajadorValoresBO = objGeneralBOMetodos.Deserializar<TrabajadorValoresBO>(objServiciosTrabajadorValores.ObtenerPrimeroConPK(new PK_TrabajadorValoresBO(this).ConvertirAXml()));
            objTrabajadorValoresBO.ReiniciarObjetoViejoLista();
            return objTrabajadorValoresBO;
        }

        /// <summary>
        /// Obtiene el ultimo objeto
        /// </summary>
        /// <param name="iContextoMenu">El contexto antes de usar el registro, (ej. agregar, actualizar)</param>
        /// <returns>objeto con los datos solicitados</returns>
        [DatabaseMethod("pSeleccionarRenglonesTrabajadorVariables", TipoOperacion = 1024)]
        [DatabaseMethod("pSeleccionarTrabajadorVariableXFiltro", TipoOperacion = 16)]
        protected override TrabajadorValoresBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Same pattern as ArmarPrimero, asking the service for the last record relative to
            // this object's key.
            TrabajadorValoresBO objTrabajadorValoresBO = objGeneralBOMetodos.Deserializar<TrabajadorValoresBO>(objServiciosTrabajadorValores.ObtenerUltimoConPK(new PK_TrabajadorValoresBO(this).ConvertirAXml()));
            objTrabajadorValoresBO.ReiniciarObjetoViejoLista();
            return objTrabajadorValoresBO;
        }

        /// <summary>
        /// Obtiene el proximo objeto
        /// </summary>
        /// <param name="iContextoMenu">El contexto antes de usar el registro, (ej. agregar, actualizar)</param>
        /// <returns>objeto con los datos solicitados</returns>
        [DatabaseMethod("pSeleccionarTrabajadorVariableXFiltro", TipoOperacion = 16)]
        [DatabaseMethod("pSeleccionarRenglonesTrabajadorVariables", TipoOperacion = 1024)]
        protected override TrabajadorValoresBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_TrabajadorValoresBO objPk_TrabajadorValoresBO = new PK_TrabajadorValoresBO(this);
            // The current key, serialized to XML, is the position from which the service picks the
            // next record.
            TrabajadorValoresBO objTrabajadorValoresBO = objGeneralBOMetodos.Deserializar<TrabajadorValoresBO>(objServiciosTrabajadorValores.ObtenerSiguiente(objPk_TrabajadorValoresBO.ConvertirAXml()));
            objTrabajadorValoresBO.ReiniciarObjetoViejoLista();
            return objTrabajadorValoresBO;
        }

        /// <summary>
        /// Obtiene el objeto anterior
        /// </summary>
        /// <param name="iContextoMenu">El contexto antes de usar el registro, (ej. agregar, actualizar)</param>
        /// <returns>objeto con los datos solicitados</returns>
        [DatabaseMethod("pSeleccionarRenglonesTrabajadorVariables", TipoOperacion = 1024)]
        [DatabaseMethod("pSeleccionarTrabajadorVariableXFiltro", TipoOperacion = 16)]
        protected override TrabajadorValoresBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_TrabajadorValoresBO objPk_TrabajadorValoresBO = new PK_TrabajadorValoresBO(this);
            // Mirrors ArmarSiguiente in the other direction, using the same key built from this
            // object.
            TrabajadorValoresBO objTrabajadorValoresBO = objGeneralBOMetodos.Deserializar<TrabajadorValoresBO>(objServiciosTrabajadorValores.ObtenerAnterior(objPk_TrabajadorValoresBO.ConvertirAXml()));
            objTrabajadorValoresBO.ReiniciarObjetoViejoLista();
            return objTrabajadorValoresBO;
        }

        /// <summary>
        /// Actualiza en la base de datos un objeto
        /// </summary>
        /// <param name="objTrabajadorValoresBO">objeto con los datos a actualizar</param>
        [DatabaseMethod("pActualizarVariable", TipoOperacion = 4)]
        protected override void ArmarActualizar(ref TrabajadorValoresBO objTrabajadorValoresBO)
        {
            // ValidarHijos runs before the proxy is built or the service is called, so whatever it
            // does on invalid rows happens ahead of any remote update.
            ValidarHijos(-1);
            IniServicios();
            // The service reply is a DataBaseBO, not a full TrabajadorValoresBO. Its values are
            // merged into the passed object with the true flag, and only then are
            // ReiniciarObjetoViejo and ReiniciarObjetoViejoLista called, so they act on the merged
            // state.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosTrabajadorValores.Actualizar(objTrabajadorValoresBO.ConvertirAXml()));
            objTrabajadorValoresBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            objTrabajadorValoresBO.ReiniciarObjetoViejo();
            objTrabajadorValoresBO.ReiniciarObjetoViejoLista();

        }

        public TrabajadorValoresBO ObtenerListaVariables(TrabajadorValoresBO trabajadorValoresBO)
        {
            IniServicios();
            // Reassigning the parameter does not change the caller's variable. The caller must use
            // the returned object, which is the deserialized reply with both ReiniciarObjetoViejo
            // and ReiniciarObjetoViejoLista already applied.
            trabajadorValoresBO = objGeneralBOMetodos.Deserializar<TrabajadorValoresBO>(objServiciosTrabajadorValores.ObtenerListaDelObjeto(trabajadorValoresBO.ConvertirAXml()));
            trabajadorValoresBO.ReiniciarObjetoViejo();
            trabajadorValoresBO.ReiniciarObjetoViejoLista();
            return trabajadorValoresBO;
        }

        /// <summary>
        /// Arma un codigo prox
        /// </summary>
        /// <param name="sPrefijo">Prefijo del codigo</param>
        /// <returns>Proximo Codigo</returns>
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion //Fin Metodos

        #region variables deEvento

        public override void ArmarEventosAlAgregar_ListaRenglones(TrabajadorValoresRenglonBO objTrabajadorValoresRenglonBO, bool bSumaMonto)
        {
            // Each call adds another subscription, so a row passed in twice forwards each change
            // twice to EventHandlerOnPropertyChanged.
            objTrabajadorValoresRenglonBO.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }

        #endregion
    }
}
