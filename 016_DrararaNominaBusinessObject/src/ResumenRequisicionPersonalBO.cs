using System;
using static Drarara.Nomina.BusinessObject.GeneralBO;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Nomina.BusinessObject.ResumenRequisicionPersonalServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Requisition summary header with its rows, stored in SNREQPERS_ASP and keyed by Co_ReqPers.
    /// It is read and saved only through the ResumenRequisicionPersonal web service proxy.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNREQPERS_ASP")]
    [DatabaseColumn("Campo", ColumnDomain.Char, CRUD = (int)CRUD.Insert, ValorCtte = "Co_ReqPers")]
    public class ResumenRequisicionPersonalBO : TablaConRenglonesBO<PK_ResumenRequisicionPersonalBO, ResumenRequisicionPersonalBO, PK_ResumenRequisicionPersonalRenglonBO, ResumenRequisicionPersonalRenglonBO>, IPKResumenRequisicionPersonalBO
    {
        #region Atributos

        /// <summary>
        /// This field is not serialized, so a copy made by serialization has no proxy until
        /// IniServicios runs again. That is why every method that calls the service starts with
        /// IniServicios.
        /// </summary>
        [NonSerialized]
        private ResumenRequisicionPersonal objServiciosResumenRequisicionPersonal;

        private Int32 pk_Co_ReqPers;

        #endregion Atributos

        #region Constructores

        public ResumenRequisicionPersonalBO()
        {
        }

        public ResumenRequisicionPersonalBO(PK_ResumenRequisicionPersonalBO objPk_ResumenRequisicionPersonalBO)
            : base(objPk_ResumenRequisicionPersonalBO)
        {
        }

        #endregion Constructores

        #region Columnas

        /// <summary>
        /// The Ori column carries the key as it was loaded and is used only to filter. This lets
        /// the stored row still be found after Pk_Co_ReqPers is edited.
        /// </summary>
        [DatabaseColumn("Co_ReqPersOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ReqPers", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Update))]
        public System.Int32 Pk_Co_ReqPers
        {
            get
            {
                return pk_Co_ReqPers;
            }
            set
            {
                // The event fires only on a real change, so assigning the same key again raises
                // nothing.
                if (this.pk_Co_ReqPers != value)
                {
                    this.pk_Co_ReqPers = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_ReqPers"));
                }
            }
        }

        #endregion Columnas

        #region Metodos

        public override void ValoresPorDefecto()
        {
            base.ValoresPorDefecto();
            // This runs after the base defaults, so this TipoObjeto wins over any value the base
            // sets.
            TipoObjeto = TipoObjeto.Viejo;
        }

        public override PK_ResumenRequisicionPersonalBO ObtenerPk()
        {
            return new PK_ResumenRequisicionPersonalBO(this);
        }

        /// <summary>
        /// Inicializa todos los servicios utilizados por la clase.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            //servicios a utilizar.
            objServiciosResumenRequisicionPersonal = new ResumenRequisicionPersonal();
            // aqui se inicializann paramteros que son guardados en la parte del Web Service
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            // The token is rebuilt from the current DrararaBO.Instancia on every call and must be
            // on the proxy before any service method runs. TiempoEspera is in milliseconds, so
            // 30000 means 30 seconds. A non-numeric setting makes Convert.ToInt32 throw
            // FormatException, and a missing key gives 0.
            this.objServiciosResumenRequisicionPersonal.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            //establezco el tiempo de duracion para el timeout del servicio por defecto es 100000 (100 Segundos)
            this.objServiciosResumenRequisicionPersonal.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarResumenRequisicionPersonal", TipoOperacion = BuscarRenglones)]
        protected override ResumenRequisicionPersonalBO ArmarObtenerObjeto(PK_ResumenRequisicionPersonalBO objPk_ResumenRequisicionPersonalBO)
        {
            IniServicios();

            ResumenRequisicionPersonalBO objResumenRequisicionPersonalBO;
            // The key goes out as XML and the reply is deserialized into a new object, so this
            // instance is left as it was.
            objResumenRequisicionPersonalBO = objGeneralBOMetodos.Deserializar<ResumenRequisicionPersonalBO>(objServiciosResumenRequisicionPersonal.ObtenerObjeto(objPk_ResumenRequisicionPersonalBO.ConvertirAXml()));

            // The header and the row list are both reset after loading, so the returned object
            // starts from its loaded values.
            objResumenRequisicionPersonalBO.ReiniciarObjetoViejo();
            objResumenRequisicionPersonalBO.ReiniciarObjetoViejoLista();

            return objResumenRequisicionPersonalBO;
        }

        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ResumenRequisicionPersonalBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ResumenRequisicionPersonalBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ResumenRequisicionPersonalBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ResumenRequisicionPersonalBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pActualizarResumenRequisicionPersonal", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref ResumenRequisicionPersonalBO objResumenRequisicionPersonalBO)
        {
            IniServicios();

            DataBaseBO objDataBaseBO;
            // The service replies with a DataBaseBO whose values are copied back onto the saved
            // object before the old copies are reset.
            objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosResumenRequisicionPersonal.Actualizar(objResumenRequisicionPersonalBO.ConvertirAXml()));
            objResumenRequisicionPersonalBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);

            //reinicio los objetos
            objResumenRequisicionPersonalBO.ReiniciarObjetoViejo();
            objResumenRequisicionPersonalBO.ReiniciarObjetoViejoLista();
        }

        /// <summary>
        /// Le asigna el evento a cada renglon del objeto Requisicion.
        /// </summary>
        /// <param name="objeto">Recibe el renglon al cual se le asignara el evento.</param>
        /// <param name="bSumaMonto">Bandera que indica si se suma o resta.</param>
        public override void ArmarEventosAlAgregar_ListaRenglones(ResumenRequisicionPersonalRenglonBO objeto, bool bSumaMonto)
        {
            // Hooks the summary's handler to the row, so an edit in any row raises a property
            // change on the summary.
            objeto.eventRenglonCambio += new System.EventHandler(this.EventHandlerOnPropertyChanged);
        }

        /// <summary>
        /// Le asigna el evento al renglon que se elimina del objeto Requisicion.
        /// </summary>
        /// <param name="objResumenRequisicionPersonalRenglonBO">Recibe el renglon al cual se le asignar&#225; el evento.</param>
        public override void ArmarEventosAlEliminar_ListaRenglones(ResumenRequisicionPersonalRenglonBO objResumenRequisicionPersonalRenglonBO)
        {
            objResumenRequisicionPersonalRenglonBO.eventRenglonCambio += new System.EventHandler(this.EventHandlerOnPropertyChanged);
        }

        public override void Eliminar_ListaRenglones(int iPos)
        {
            // With no rows this throws business error SE20TCREN1 with code 2000 and removes
            // nothing. iPos itself is not range-checked here.
            if (NumeroDeHijos() > 0)
            {
                Eliminar_ListaRenglonesSinReasignar(iPos);
                // Renumbering runs after the removal, so it works on the rows that remain.
                ReasignarNumerosARenglones();
                // Raised last, once both the list and its numbering are final.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Renglones_Eliminados"));
            }
            else
                throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaConRenglonesBO", GeneralBOMetodos.MensajeSistema("No existen renglones para eliminar.", "SE20TCREN1"), 2000);
        }

        #endregion
    }
}
