/*
 * Models a worker's work-experience record in table SNEMPLE_EXPL, which holds a list of experience
 * lines. Loading and saving go through a remote service that exchanges XML. Each such call first
 * runs IniServicios to build a fresh service proxy with a token and a configured timeout. It then
 * sends the key or object as XML, deserializes the reply and resets the object's old-value
 * snapshots. The employee code lives in a shared UCodigoTrabajador helper instead of a field of
 * its own. Removing a line renumbers the ones that remain.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Drarara.Administrativo.BusinessObject;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.BusinessObject;
using System.Runtime.Remoting.Metadata;
using System.Configuration;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Capa de negocios o de abstraccion para la Clase ExpLaboralXTrabajador  
    /// </summary>
    [Serializable()]
    [DatabaseTable("SNEMPLE_EXPL")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 17, CRUD = 32, ValorCtte = "cod_emp")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ExpLaboralXTrabajadorBO :
        TablaConRenglonesBO<PK_ExpLaboralXTrabajadorBO, ExpLaboralXTrabajadorBO,
        PK_ExpLaboralRenglonBO, ExpLaboralRenglonBO>, IPKExpLaboralXTrabajadorBO, Drarara.Nomina.Objeto.Usuario.ICodigoTrabajadorBO
    {
        /// <summary>
        /// Marked NonSerialized, so it is not carried when the object is serialized. IniServicios
        /// rebuilds it before every service call, so a copy that arrives without it still works.
        /// </summary>
        [NonSerialized]
        private Nomina.BusinessObject.ExpLaboralXTrabajadorServices.ExpLaboralXTrabajador objServiciosExpLaboralXTrabajador;

        #region Variables Privadas

        /// <summary>
        /// Backs pPantalla, which is mapped as a key column with CRUD 1028.
        /// </summary>
        private Int32 ppantalla;
	    private String pk_co_candi;

        #endregion

        /// <summary>
        /// Pk_Cod_Emp reads and writes through this helper. It is created with the object so the
        /// property never meets a null holder.
        /// </summary>
        protected Drarara.Nomina.Objeto.Usuario.UCodigoTrabajador objCodigoTrabajador = new Nomina.Objeto.Usuario.UCodigoTrabajador();

        public ExpLaboralXTrabajadorBO() 
        {
        }

        public ExpLaboralXTrabajadorBO(PK_ExpLaboralXTrabajadorBO objPk_ExpLaboralXTrabajador)
            : base(objPk_ExpLaboralXTrabajador)
        {
        }

	#region Campos

        /// <summary>
        /// The value is stored in objCodigoTrabajador. The change notification uses the name
        /// "Cod_Emp", not the property name, so listeners must match on that string.
        /// </summary>
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, IsPk = true, GetObjectOld= true,Size=17, CRUD = 4)]
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, IsPk = true, Size=17, CRUD = 1031)]
        public String Pk_Cod_Emp
        {
            get
            {
                return this.objCodigoTrabajador.Pk_Cod_Emp;
            }
            set
            {
                this.objCodigoTrabajador.Pk_Cod_Emp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));
            }
        }

        [DatabaseColumn("pPantalla", ColumnDomain.Integer, IsPk = true, CRUD = 1028)]
        public Int32 pPantalla
        {
            get
            {
                return this.ppantalla;
            }
            set
            {
                this.ppantalla = value;
            }
        }

        /// <summary>
        /// Carries no DatabaseColumn attribute, so the attribute-driven mapping does not bind it to
        /// any column.
        /// </summary>
        public String Pk_Co_Candi
        {
            get
            {
                return this.pk_co_candi;
            }
            set
            {
                this.pk_co_candi = value;
            }
        }

        #endregion

        public override void ValoresPorDefecto()
        {
            base.ValoresPorDefecto();
            // The base defaults run first. The object is then tagged as an existing (Viejo)
            // object, overriding whatever type the base set.
            this.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
        }

        public override PK_ExpLaboralXTrabajadorBO ObtenerPk()
        {
            return new PK_ExpLaboralXTrabajadorBO(this);
        }

        /// <summary>
        /// Must run before every service call. ArmarObtenerObjeto and ArmarActualizar each call it
        /// first, so each call gets its own proxy and token.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosExpLaboralXTrabajador =  new BusinessObject.ExpLaboralXTrabajadorServices.ExpLaboralXTrabajador(); 
            // The token wraps the current DrararaBO.Instancia, so it reflects whatever session
            // that singleton holds at call time.
            objDrararaTokenBOXml = new Drarara.Nomina.BusinessObject.DrararaTokenBOXml(new Drarara.Nomina.BusinessObject.DrararaTokenBO(DrararaBO.Instancia));
            objServiciosExpLaboralXTrabajador.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Reads appSettings key "TiempoEspera". Convert.ToInt32 turns a missing key (null)
            // into 0 and throws FormatException on non-numeric text.
            objServiciosExpLaboralXTrabajador.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        } 

        [DatabaseMethod("pSeleccionarExpLaboral", TipoOperacion = Buscar)]
        protected override ExpLaboralXTrabajadorBO ArmarObtenerObjeto(PK_ExpLaboralXTrabajadorBO ObjPk_ExpLaboralXTrabajador)
        {
            IniServicios();
            // The primary key travels as XML. The reply is XML that is deserialized into a
            // brand-new object, not into this one.
            ExpLaboralXTrabajadorBO objRetorno = objGeneralBOMetodos.Deserializar<ExpLaboralXTrabajadorBO>
                                                    (objServiciosExpLaboralXTrabajador.ObtenerObjeto(ObjPk_ExpLaboralXTrabajador.ConvertirAXml()));
            // Resetting both old-value snapshots makes later change tracking compare against the
            // freshly loaded state, for the header and for its lines.
            objRetorno.ReiniciarObjetoViejo();
            objRetorno.ReiniciarObjetoViejoLista();
            return objRetorno;
        }

        [DatabaseMethod("pActualizarExpLaboral", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref ExpLaboralXTrabajadorBO ObjExpLaboralXTrabajadorBO)
        {
            IniServicios();
            // The service returns a DataBaseBO rather than the whole object.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>
                                                    (objServiciosExpLaboralXTrabajador.Actualizar(ObjExpLaboralXTrabajadorBO.ConvertirAXml()));
            // Copies the server-returned base data into the object passed by ref, so the caller's
            // instance is updated in place. Only then are its snapshots reset, so that they
            // capture the saved values.
            ObjExpLaboralXTrabajadorBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            ObjExpLaboralXTrabajadorBO.ReiniciarObjetoViejo();
            ObjExpLaboralXTrabajadorBO.ReiniciarObjetoViejoLista();
        }

        #region Eventos

        public override void ArmarEventosAlAgregar_ListaRenglones(ExpLaboralRenglonBO objeto, bool bSumaMonto)
        {
            // Each added line forwards its change event to this object's property-changed handler,
            // so editing a line marks the header as changed.
            objeto.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }

        public override void ArmarEventosAlEliminar_ListaRenglones(ExpLaboralRenglonBO objExpLaboralRenglonBO)
        {
            objExpLaboralRenglonBO.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }

        #endregion

        #region Renglon

        /// <summary>
        /// After removing the line at iPos, the remaining lines are renumbered so the numbering has
        /// no gaps. iPos is not checked here. With no lines at all, it throws
        /// DrararaBusinessException with message code SE20TCREN1 and number 2000.
        /// </summary>
        public override void Eliminar_ListaRenglones(int iPos)
        {
            if (NumeroDeHijos() > 0)
            {
                // The line is removed first, so the renumbering only sees the lines that remain.
                // Listeners are told "Renglones_Eliminados" once both steps are done.
                Eliminar_ListaRenglonesSinReasignar(iPos);
                ReasignarNumerosARenglones();
                OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
            }
            else
            {
                throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaConRenglonesBO",
                    GeneralBOMetodos.MensajeSistema("No existen renglones para eliminar.", "SE20TCREN1"), 2000);
            }
        }

        #endregion

    }
}
