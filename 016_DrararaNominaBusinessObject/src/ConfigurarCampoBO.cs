/*
 * Represents one field-configuration record of table SNCONFVA with its ConfigurarCampoRenglonBO
 * rows, and moves it to and from a remote ConfigurarCampo service. Every service method first
 * calls IniServicios, which rebuilds the proxy with a new token and the TiempoEspera timeout. It
 * then sends either the key or the whole object as XML and deserializes the XML reply. The read
 * methods return a new object after calling ReiniciarObjetoViejoLista on it. ArmarActualizar
 * validates the rows, sends the update, and copies the returned DataBaseBO back onto the object
 * before resetting its snapshots. Property setters raise PropertyChanged only when the value
 * actually changes.
 */
using System;
using Drarara.Nomina.BusinessObject.ConfigurarCampoServices;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;
using Drarara.BusinessObject;
using System.Configuration;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Header business object keyed by PK_ConfigurarCampoBO, whose rows are
    /// ConfigurarCampoRenglonBO keyed by PK_ConfigurarCampoRenglonBO. The class-level Campo column
    /// holds the constant co_confva with CRUD set to Navegar, which pairs with the pObtenerTablaStr
    /// procedure that tags the navigation methods below.
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("SNCONFVA")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8,
     CRUD = DatabaseTableATR.Navegar,
     ValorCtte = "co_confva")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ConfigurarCampoBO : TablaConRenglonesBO<PK_ConfigurarCampoBO, ConfigurarCampoBO, PK_ConfigurarCampoRenglonBO, ConfigurarCampoRenglonBO>, IPKConfigurarCampoBO
    {
        #region Constructores

        public ConfigurarCampoBO()
            : base()
        {
        }

        /// <summary>
        /// Builds the object around an existing key, which goes to the base constructor unchanged.
        /// </summary>
        public ConfigurarCampoBO(PK_ConfigurarCampoBO objPk_ConfigurarCampoBO)
            : base(objPk_ConfigurarCampoBO)
        {
        }

        #endregion Constructores

        #region Propiedades
        /// <summary>
        /// Excluded from serialization, so a deserialized copy holds null here until IniServicios
        /// assigns a new proxy; for that reason every service method calls IniServicios before it
        /// uses this field.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.ConfigurarCampoServices.ConfigurarCampo objServiciosConfigurarCampo;
        /// <summary>
        /// Backing field for the primary key; Pk_Co_ConfVa maps it to two key columns.
        /// </summary>
        private string pk_Co_ConfVa;
        private string des_ConfVa;
        private Boolean variacionOcacional;
        private Boolean variacionFrecuente;
        private Boolean noEditable;
        private string co_mapa;
        private Boolean todosLosContratos;
        private Boolean todosLosDepartamentos;
        private Boolean todasLasUbicaciones;
        private Boolean todasLasAgrupaciones;
        /// <summary>
        /// Backs ListaCambio, the only property in this class without a DatabaseColumn attribute.
        /// </summary>
        private bool listaCambio;

        /// <summary>
        /// One property feeds two key columns. Co_ConfVa is used on insert, select and update.
        /// Co_ConfVaOri is used only on update and is marked GetObjectOld, so the update also
        /// carries the key value from before editing.
        /// </summary>
        [DatabaseColumnAttribute("Co_ConfVa", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumnAttribute("Co_ConfVaOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [PantalladeBusqueda.IfCombo(0, "Código Configuracion del Campo")]
        public string Pk_Co_ConfVa
        {
            get { return pk_Co_ConfVa; }
            set
            {
                // The inequality check means assigning the current value raises nothing. For
                // example, setting "A" when the field already holds "A" fires no PropertyChanged,
                // while changing it to "B" fires one event named Pk_Co_ConfVa.
                if (pk_Co_ConfVa != value)
                {
                    pk_Co_ConfVa = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_ConfVa"));
                }
            }
        }
        /// <summary>
        /// The description column is VarChar(60), not nullable, and flagged IsDescripcion; it is
        /// also the second column shown in the search combo.
        /// </summary>
        [DatabaseColumnAttribute("Des_ConfVa", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        public string Des_ConfVa
        {
            get { return des_ConfVa; }
            set
            {
                if (des_ConfVa != value)
                {
                    des_ConfVa = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_ConfVa"));
                }
            }
        }
        /// <summary>
        /// All Boolean columns here are declared Nullable = false, and a new object leaves them
        /// false until something sets them.
        /// </summary>
        [DatabaseColumnAttribute("VarOca", ColumnDomain.Boolean, Nullable = false)]
        public Boolean VariacionOcacional
        {
            get { return variacionOcacional; }
            set
            {
                if (variacionOcacional != value)
                {
                    variacionOcacional = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("VariacionOcacional"));
                }
            }
        }
        [DatabaseColumnAttribute("VarFre", ColumnDomain.Boolean, Nullable = false)]
        public Boolean VariacionFrecuente
        {
            get { return variacionFrecuente; }
            set
            {
                if (variacionFrecuente != value)
                {
                    variacionFrecuente = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("VariacionFrecuente"));
                }
            }
        }
        [DatabaseColumnAttribute("NoEdit", ColumnDomain.Boolean, Nullable = false)]
        public Boolean NoEditable
        {
            get { return noEditable; }
            set
            {
                if (noEditable != value)
                {
                    noEditable = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NoEditable"));
                }
            }
        }
        /// <summary>
        /// Char(6) without Nullable = false, unlike the other mapped columns of this class.
        /// </summary>
        [DatabaseColumnAttribute("Co_Mapa", ColumnDomain.Char, Size = 6)]
        public string Co_Mapa
        {
            get { return co_mapa; }
            set
            {
                if (co_mapa != value)
                {
                    co_mapa = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
                }
            }
        }
        /// <summary>
        /// This flag and the three that follow (departments, locations, groupings) map to separate
        /// non-null Boolean columns and use the same change-guarded setter.
        /// </summary>
        [DatabaseColumnAttribute("TodosCont", ColumnDomain.Boolean, Nullable = false)]
        public Boolean TodosLosContratos
        {
            get { return todosLosContratos; }
            set
            {
                if (todosLosContratos != value)
                {
                    todosLosContratos = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TodosLosContratos"));
                }
            }
        }
        [DatabaseColumnAttribute("TodosDepart", ColumnDomain.Boolean, Nullable = false)]
        public Boolean TodosLosDepartamentos
        {
            get { return todosLosDepartamentos; }
            set
            {
                if (todosLosDepartamentos != value)
                {
                    todosLosDepartamentos = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TodosLosDepartamentos"));
                }
            }
        }
        [DatabaseColumnAttribute("TodasUbica", ColumnDomain.Boolean, Nullable = false)]
        public Boolean TodasLasUbicaciones
        {
            get { return todasLasUbicaciones; }
            set
            {
                if (todasLasUbicaciones != value)
                {
                    todasLasUbicaciones = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TodasLasUbicaciones"));
                }
            }
        }
        [DatabaseColumnAttribute("TodosGru", ColumnDomain.Boolean, Nullable = false)]
        public Boolean TodasLasAgrupaciones
        {
            get { return todasLasAgrupaciones; }
            set
            {
                if (todasLasAgrupaciones != value)
                {
                    todasLasAgrupaciones = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TodasLasAgrupaciones"));
                }
            }
        }

        /// <summary>
        /// Has no column mapping, so its value is not part of the column list declared by
        /// attributes; it only raises PropertyChanged like the mapped properties.
        /// </summary>
        public bool ListaCambio {
            get { return listaCambio; }
            set
            {
                if (listaCambio != value)
                {
                    listaCambio = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ListaCambio"));
                }
            }
        }

        #endregion Propiedades

        #region Metodos

        /// <summary>
        /// Reinicia los valores del BO
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Resets go through the property setters, so each property whose value actually
            // differs raises its own PropertyChanged; on an already-empty object almost nothing
            // fires.
            Pk_Co_ConfVa = string.Empty;
            Des_ConfVa = string.Empty;
            VariacionOcacional = false;
            VariacionFrecuente = false;
            NoEditable = false;
            Co_Mapa = string.Empty;
            TodosLosContratos = false;
            TodosLosDepartamentos = false;
            TodasLasUbicaciones = false;
            TodasLasAgrupaciones = false;
            ListaCambio = false;
            // The base reset runs last, after all of this class's own properties are cleared.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Replaces Renglones with a new empty list, dropping any rows the object held before this
        /// call.
        /// </summary>
        public void InicializarRenglones()
        {
            this.Renglones = new ListaRenglonesBO<PK_ConfigurarCampoRenglonBO, ConfigurarCampoRenglonBO>();
        }

        #endregion Metodos

        #region Metodos Publicos

        /// <summary>
        /// Returns a new key object built from this instance on every call, so later edits to this
        /// object do not flow into an earlier returned key unless PK_ConfigurarCampoBO reads
        /// through to it.
        /// </summary>
        public override PK_ConfigurarCampoBO ObtenerPk()
        {
            return new PK_ConfigurarCampoBO(this);
        }

        #endregion Metodos Publicos

        #region Inicializar Servicios

        /// <summary>
        /// Builds a fresh proxy and token on every call, so a call always uses the current
        /// DrararaBO.Instancia.
        /// </summary>
        protected override void IniServicios()
        {
            // The base initialization runs first, then the proxy and token are replaced. Any token
            // the base created is overwritten in the next steps.
            base.IniServicios();
            objServiciosConfigurarCampo = new Drarara.Nomina.BusinessObject.ConfigurarCampoServices.ConfigurarCampo();
            //el objeto objDrararaTokenBOXml en el base es del tipo DrararaTokenBOXml padre y como no se puede pasar valores del tipo padre
            //al actual se crea un objeto de esta clase.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosConfigurarCampo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // AppSettings.Get returns null for a missing TiempoEspera key, and
            // Convert.ToInt32(null) yields 0, so a missing key sets Timeout to 0; a non-numeric
            // value throws FormatException here, before any request is sent.
            objServiciosConfigurarCampo.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        #endregion Inicializar Servicios

        #region InterfazDB con BO

        /// <summary>
        /// Obtiene un objeto, basado en la clave primaria.
        /// </summary>
        /// <param name="ObjPk_ConfigurarCampo">Clave primaria del objeto a traer.</param>
        /// <returns>El objeto seleccionado.</returns>
        [DatabaseMethodAttribute("pSeleccionarConfigurarCampo", TipoOperacion = Buscar)]
        [DatabaseMethodAttribute("pSeleccionarRenglonesConfigurarCampo", TipoOperacion = BuscarRenglones)]
        protected override ConfigurarCampoBO ArmarObtenerObjeto(PK_ConfigurarCampoBO ObjPk_ConfigurarCampo)
        {
            // The key is serialized to XML, sent to ObtenerObjeto, and the XML reply is
            // deserialized into a new ConfigurarCampoBO; the current instance is not modified.
            IniServicios();
            ConfigurarCampoBO objeto = objGeneralBOMetodos.Deserializar<ConfigurarCampoBO>(objServiciosConfigurarCampo.ObtenerObjeto(ObjPk_ConfigurarCampo.ConvertirAXml()));
            objeto.ReiniciarObjetoViejoLista();
            return objeto;
        }

        /// <summary>
        /// Obtiene el primer registro de la tabla basado en el tipo de contexto.
        /// </summary>
        /// <param name="iContextoMenu">El contexto del menu.</param>
        /// <returns>Objeto de tipo BO.</returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarRenglonesConfigurarCampo", TipoOperacion = BuscarRenglones)]
        protected override ConfigurarCampoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Takes no key and ignores iContextoMenu; the service alone decides which record is
            // first.
            ConfigurarCampoBO objeto = objGeneralBOMetodos.Deserializar<ConfigurarCampoBO>(objServiciosConfigurarCampo.ObtenerPrimero());
            objeto.ReiniciarObjetoViejoLista();
            return objeto;
        }

        /// <summary>
        /// Obtiene el último registro de la tabla basado en el tipo de contexto.
        /// </summary>
        /// <param name="iContextoMenu">El contexto del menu.</param>
        /// <returns>Objeto de tipo BO.</returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarRenglonesConfigurarCampo", TipoOperacion = BuscarRenglones)]
        protected override ConfigurarCampoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Same flow as ArmarPrimero but asks the service for the last record.
            ConfigurarCampoBO objeto = objGeneralBOMetodos.Deserializar<ConfigurarCampoBO>(objServiciosConfigurarCampo.ObtenerUltimo());
            objeto.ReiniciarObjetoViejoLista();
            return objeto;
        }

        /// <summary>
        /// Obtiene el siguiente registro de la tabla basado en el tipo de contexto.
        /// </summary>
        /// <param name="iContextoMenu">El contexto del menu.</param>
        /// <returns>Objeto de tipo BO.</returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarRenglonesConfigurarCampo", TipoOperacion = BuscarRenglones)]
        protected override ConfigurarCampoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The navigation key is built from Original, not from this object's current fields, so
            // an unsaved edit to Pk_Co_ConfVa does not change where navigation starts;
            // iContextoMenu is not used.
            PK_ConfigurarCampoBO objPk = new PK_ConfigurarCampoBO(Original);
            ConfigurarCampoBO objeto = objGeneralBOMetodos.Deserializar<ConfigurarCampoBO>(objServiciosConfigurarCampo.ObtenerSiguiente(objPk.ConvertirAXml()));
            objeto.ReiniciarObjetoViejoLista();
            return objeto;
        }

        /// <summary>
        /// Obtiene el anterior registro de la tabla basado en el tipo de contexto.
        /// </summary>
        /// <param name="iContextoMenu">El contexto del menu.</param>
        /// <returns>Objeto de tipo BO.</returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarRenglonesConfigurarCampo", TipoOperacion = BuscarRenglones)]
        protected override ConfigurarCampoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_ConfigurarCampoBO objPk = new PK_ConfigurarCampoBO(Original);
            // Mirror of ArmarSiguiente: same key source from Original, but it calls
            // ObtenerAnterior.
            ConfigurarCampoBO objeto = objGeneralBOMetodos.Deserializar<ConfigurarCampoBO>(objServiciosConfigurarCampo.ObtenerAnterior(objPk.ConvertirAXml()));
            objeto.ReiniciarObjetoViejoLista();
            return objeto;
        }

        /// <summary>
        /// Método encargado de actualizar la información de un registro en base de datos.
        /// </summary>
        /// <param name="objConfigurarCampoBO">El objeto que se desea actualizar.</param>
        [DatabaseMethodAttribute("pInsertarConfigurarCampo", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pEliminarConfigurarCampo", TipoOperacion = Eliminar)]
        [DatabaseMethodAttribute("pActualizarConfigurarCampo", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref ConfigurarCampoBO objConfigurarCampoBO)
        {
            // Row validation runs before the proxy is built and before anything is sent, so
            // nothing reaches the service if ValidarHijos throws.
            ValidarHijos(-1);
            IniServicios();
            // The whole object, rows included as far as ConvertirAXml writes them, goes to
            // Actualizar, and the reply is read as a DataBaseBO rather than a ConfigurarCampoBO.
            DataBaseBO objDatabase = (DataBaseBO)objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosConfigurarCampo.Actualizar(objConfigurarCampoBO.ConvertirAXml()));
            // Copies values from the returned DataBaseBO onto the object passed by ref. The two
            // resets that follow run after this copy, so they act on the object as already updated
            // from the service result.
            objConfigurarCampoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabase, true);
            objConfigurarCampoBO.ReiniciarObjetoViejo();
            objConfigurarCampoBO.ReiniciarObjetoViejoLista();
        }

        /// <summary>
        /// Armar el próximo código del objeto.
        /// </summary>
        /// <param name="sPrefijo">Prefijo para la consulta de próximo código.</param>
        /// <returns>El próximo código del objeto.</returns>
        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // The prefix is passed to the service unchanged, and its string reply is returned as
            // is; like every service call here, this one rebuilds the proxy first.
            IniServicios();
            return objServiciosConfigurarCampo.ObtenerProximoCodigo(sPrefijo);
        }

        public override void ArmarEventosAlAgregar_ListaRenglones(ConfigurarCampoRenglonBO objConfigurarCampoRenglonBO, bool bSumaMonto)
        {
            // Subscribes this header to the row's change event so row edits reach
            // EventHandlerOnPropertyChanged. bSumaMonto is ignored, and calling this twice for the
            // same row adds the handler twice, so each change would then be handled twice.
            objConfigurarCampoRenglonBO.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }

        #endregion InterfazDB con BO
    }
}
