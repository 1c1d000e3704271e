/*
 * Represents a record with child lines that is loaded and saved through a remote service as XML.
 * Loading sends the key through ObtenerObjeto and deserializes the reply into a new EntrevistaBO.
 * Saving validates the lines, sends the whole object through Actualizar, and copies the returned
 * DataBaseBO back onto the caller's instance. Both paths first rebuild the service proxy with
 * IniServicios, and both end by resetting the old-value snapshots of the header and the line list.
 * Lines added to the list are wired so that their changes reach the header's property-change
 * handler.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.BusinessObject;
using Drarara.Nomina.BusinessObject.EntrevistaServices;

namespace Drarara.Nomina.BusinessObject
{
      [DatabaseTableAttribute("SNENTREVISTA")]
    [Serializable()]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Integer, CRUD = 32, ValorCtte = "co_reqpers")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class EntrevistaBO : TablaConRenglonesBO<PK_EntrevistaBO, EntrevistaBO, PK_EntrevistaRenglonBO, EntrevistaRenglonBO>, IPKEntrevistaBO
    {
        #region Atributos

        /// <summary>
        /// This field is marked NonSerialized, so a deserialized copy holds null here. Every
        /// service method calls IniServicios first, and IniServicios rebuilds it.
        /// </summary>
        [NonSerialized]
        private Entrevista objServiciosEntrevista;
        private int pk_Co_ReqPers;
        private int pk_Reng_Num_Padre;
        private string codigoCandidato;
        private string codigoCargo;
        private byte[] marca_tiemporeqpers;

        #endregion Atributos

        #region Constructores

        public EntrevistaBO()
        {
        }

        public EntrevistaBO(PK_EntrevistaBO objPk_EntrevistaBO)
            : base(objPk_EntrevistaBO)
        { }

        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Each key is mapped twice: once under its own column, and once under an "Ori" column
        /// flagged GetObjectOld. The setter raises a change event only when the value actually
        /// differs.
        /// </summary>
        [DatabaseColumnAttribute("Co_Reqpers", ColumnDomain.Integer, IsPk = true, CRUD = 1031),
        DatabaseColumnAttribute("Co_ReqpersOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public int Pk_Co_ReqPers
        {
            get { return pk_Co_ReqPers; }
            set
            {
                if (pk_Co_ReqPers != value)
                {
                    this.pk_Co_ReqPers = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_ReqPers"));
                }
            }
        }

        [DatabaseColumnAttribute("Reng_Num_Padre", ColumnDomain.Integer, IsPk = true, CRUD = 1031),
        DatabaseColumnAttribute("Reng_Num_PadreOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public int Pk_Reng_Num_Padre
        {
            get { return pk_Reng_Num_Padre; }
            set
            {
                if (pk_Reng_Num_Padre != value)
                {
                    this.pk_Reng_Num_Padre = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Reng_Num_Padre"));
                }
            }
        }

        public string CodigoCandidato
        {
            get
            {
                return this.codigoCandidato;
            }
            set
            {
                if (codigoCandidato != value)
                {
                    codigoCandidato = value;
                    // Listeners receive the name "Pk_Codigo_Candidato", not the property name, and
                    // must match on that string.
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Codigo_Candidato"));
                }
            }
        }

        public string CodigoCargo
        {
            get
            {
                return this.codigoCargo;
            }
            set
            {
                if (codigoCargo != value)
                {
                    codigoCargo = value;
                    // Listeners receive "Pk_Codigo_Cargo", not "CodigoCargo".
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Codigo_Cargo"));
                }
            }
        }


        [DatabaseColumnAttribute("validadorReqPers", ColumnDomain.TimeStamp, Nullable = false, CRUD = 2),
        DatabaseColumnAttribute("ValidadorReqPersOri", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true, CRUD = 4)]
        public byte[] Marca_TiempoReqPers
        {
            get { return marca_tiemporeqpers; }
            set
            {
                // For arrays, != compares references, so assigning a new array with equal bytes
                // still replaces the field. This property raises no change event.
                if (marca_tiemporeqpers != value)
                {
                    marca_tiemporeqpers = value;
                }
            }
        }


        #endregion Propiedades

        #region Sobrecargas

        public override void ValoresPorDefecto()
        {
            // Only a missing timestamp is replaced, with a new 8-byte array; an existing one is
            // kept.
            if (Equals(Marca_TiempoReqPers, null))
                Marca_TiempoReqPers = new byte[8];

            base.ValoresPorDefecto();
            // This is assigned after the base defaults run, so it overrides whatever the base
            // method sets.
            TipoObjeto = GeneralBO.TipoObjeto.Viejo;
        }

        public override PK_EntrevistaBO ObtenerPk()
        {
            // Builds a new key object from this instance on every call.
            return new PK_EntrevistaBO(this);
        }

        /// <summary>
        /// A new proxy and a token from DrararaBO.Instancia are built on each call. If the
        /// "TiempoEspera" setting is missing, Convert.ToInt32 returns 0. If it isn't numeric, this
        /// throws FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosEntrevista = new Entrevista();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosEntrevista.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosEntrevista.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        #endregion Sobrecargas

        #region Metodos

        [DatabaseMethod("pSeleccionarRenglonesEntrevista", TipoOperacion = BuscarRenglones)]
        protected override EntrevistaBO ArmarObtenerObjeto(PK_EntrevistaBO ObjPk_Entrevista)
        {
            // The proxy is rebuilt here because the NonSerialized field may be null. The XML reply
            // is deserialized into a new object, not into this one.
            IniServicios();
            EntrevistaBO objEntrevistaBO = objGeneralBOMetodos.Deserializar<EntrevistaBO>(objServiciosEntrevista.ObtenerObjeto(ObjPk_Entrevista.ConvertirAXml()));
            // Resets the old-value snapshots of the loaded header and its lines, so the loaded
            // state becomes the baseline for later edits.
            objEntrevistaBO.ReiniciarObjetoViejo();
            objEntrevistaBO.ReiniciarObjetoViejoLista();
            return objEntrevistaBO;
        }

        [DatabaseMethod("pActualizarEntrevista", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref EntrevistaBO ObjEntrevistaBO)
        {
            // Lines are validated before the proxy is built and before any remote call, so if
            // validation throws, nothing is sent.
            ValidarHijos(-1);
            IniServicios();
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosEntrevista.Actualizar(ObjEntrevistaBO.ConvertirAXml()));
            // Copies the service's reply onto the object passed by ref, so the caller's instance
            // holds what the service returned. The snapshots are then reset so the saved state
            // becomes the new baseline.
            ObjEntrevistaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            ObjEntrevistaBO.ReiniciarObjetoViejo();
            ObjEntrevistaBO.ReiniciarObjetoViejoLista();
        }

        public override void ArmarEventosAlAgregar_ListaRenglones(EntrevistaRenglonBO objEntrevistaRenglonBO,bool bSumaMonto)
        {
            // Each added line's eventRenglonCambio is routed to the header's
            // EventHandlerOnPropertyChanged, so a change inside a line reaches the header.
            objEntrevistaRenglonBO.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }

       
        /// <summary>
        /// Throws DrararaBusinessException with code 2000 when there are no lines. Otherwise the
        /// line is removed first and renumbering runs afterwards, so it sees the shortened list.
        /// </summary>
        public override void Eliminar_ListaRenglones(int iPos)
        {
            if (this.NumeroDeHijos() > 0)
            {
                this.Eliminar_ListaRenglonesSinReasignar(iPos);
                this.ReasignarNumerosARenglones();
                // Raised after renumbering, so listeners that react to it see the final numbering.
                OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
            }
            else
                throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaConRenglonesBO", GeneralBOMetodos.MensajeSistema("No existen renglones para eliminar.", "SE20TCREN1"), 2000);
        }


        #endregion Metodos
    }
}
