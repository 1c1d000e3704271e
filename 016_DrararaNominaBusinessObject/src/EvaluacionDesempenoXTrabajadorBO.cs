/*
 * Loads and saves one worker's performance-evaluation rows through a SOAP service, with the worker
 * code as the only key. Loading goes through ArmarObtenerObjeto, whose procedure is tagged
 * BuscarRenglones. Saving sends the object as XML to the service's Actualizar, merges the reply
 * back into it, and then resets first the header and then the row list.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Evaluaciones de desempeño de un trabajador: the worker and its lines. The worker already
    /// exists, so the object starts as Viejo, as ExpLaboralXTrabajadorBO does.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class EvaluacionDesempenoXTrabajadorBO : TablaConRenglonesBO<PK_EvaluacionDesempenoXTrabajadorBO, EvaluacionDesempenoXTrabajadorBO, PK_EvaluacionDesempenoRenglonBO, EvaluacionDesempenoRenglonBO>, IPKEvaluacionDesempenoXTrabajadorBO
    {
        /// <summary>
        /// NonSerialized leaves the proxy out of the serialized object, so IniServicios must
        /// rebuild it before each service call.
        /// </summary>
        [NonSerialized]
        private EvaluacionDesempenoXTrabajadorServices.EvaluacionDesempenoXTrabajador objServiciosEvaluacionDesempenoXTrabajador;
        private string pk_cod_emp;

        public EvaluacionDesempenoXTrabajadorBO()
        {
        }

        public EvaluacionDesempenoXTrabajadorBO(PK_EvaluacionDesempenoXTrabajadorBO objPk_EvaluacionDesempenoXTrabajadorBO)
            : base(objPk_EvaluacionDesempenoXTrabajadorBO)
        {
        }

        /// <summary>
        /// The BuscarRenglones flag ties Cod_Emp to the operation that ArmarObtenerObjeto's
        /// procedure is tagged with. The Ori mapping is sent only on update.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | BuscarRenglones)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        public override void ValoresPorDefecto()
        {
            // The base call comes first so that Viejo is assigned last. Any value the base gives
            // TipoObjeto is therefore replaced.
            base.ValoresPorDefecto();
            this.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
        }

        protected override void IniServicios()
        {
            // Each call builds a new proxy and token header from DrararaBO.Instancia. A missing
            // TiempoEspera setting gives a timeout of 0, and a non-numeric one throws
            // FormatException.
            base.IniServicios();
            objServiciosEvaluacionDesempenoXTrabajador = new EvaluacionDesempenoXTrabajadorServices.EvaluacionDesempenoXTrabajador();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosEvaluacionDesempenoXTrabajador.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosEvaluacionDesempenoXTrabajador.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarRenglonesEvaluacionDesempeno", TipoOperacion = BuscarRenglones)]
        protected override EvaluacionDesempenoXTrabajadorBO ArmarObtenerObjeto(PK_EvaluacionDesempenoXTrabajadorBO objPk_EvaluacionDesempenoXTrabajadorBO)
        {
            IniServicios();
            // The worker key goes out as XML, and the reply is deserialized into a new
            // EvaluacionDesempenoXTrabajadorBO that is returned.
            return objGeneralBOMetodos.Deserializar<EvaluacionDesempenoXTrabajadorBO>(objServiciosEvaluacionDesempenoXTrabajador.ObtenerObjeto(objPk_EvaluacionDesempenoXTrabajadorBO.ConvertirAXml()));
        }

        /// <summary>
        /// Only the Actualizar procedure is attached, with no insert or delete procedure. This
        /// matches the Viejo state set in ValoresPorDefecto.
        /// </summary>
        [DatabaseMethod("pActualizarEvaluacionDesempeno", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref EvaluacionDesempenoXTrabajadorBO objEvaluacionDesempenoXTrabajadorBO)
        {
            IniServicios();
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosEvaluacionDesempenoXTrabajador.Actualizar(objEvaluacionDesempenoXTrabajadorBO.ConvertirAXml()));
            // The DataBaseBO reply is merged into the caller's object, passed by ref, before
            // either reset runs.
            objEvaluacionDesempenoXTrabajadorBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            objEvaluacionDesempenoXTrabajadorBO.ReiniciarObjetoViejo();
            // After the header reset, ReiniciarObjetoViejoLista does the same for the row list.
            // DepartamentoBO, which has no rows, stops after the first reset.
            objEvaluacionDesempenoXTrabajadorBO.ReiniciarObjetoViejoLista();
        }

        public override PK_EvaluacionDesempenoXTrabajadorBO ObtenerPk()
        {
            // Builds a PK_EvaluacionDesempenoXTrabajadorBO from this instance.
            return new PK_EvaluacionDesempenoXTrabajadorBO(this);
        }
    }
}
