/*
 * Represents one worker's academic-experience record as a parent object with lines, loaded and
 * saved through a web service client rather than by direct database access. Before each load or
 * save, IniServicios builds a new client with a token from DrararaBO.Instancia and a timeout from
 * the TiempoEspera app setting. The object or its key travels as XML, and the reply is
 * deserialized. Saving sends the whole object, merges the returned DataBaseBO into it and then
 * resets both the object snapshot and the list snapshot. ValoresPorDefecto marks instances as
 * Viejo after the base defaults run.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Experiencia académica de un trabajador (SNEMPLE_EXPA): the worker and its lines. The
    /// worker already exists, so the object starts as Viejo, as ExpLaboralXTrabajadorBO does.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEMPLE_EXPA")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ExpAcademicaXTrabajadorBO : TablaConRenglonesBO<PK_ExpAcademicaXTrabajadorBO, ExpAcademicaXTrabajadorBO, PK_ExpAcademicaRenglonBO, ExpAcademicaRenglonBO>, IPKExpAcademicaXTrabajadorBO
    {
        /// <summary>
        /// NonSerialized because IniServicios rebuilds the client on every call, so it is never
        /// sent with the object.
        /// </summary>
        [NonSerialized]
        private ExpAcademicaXTrabajadorServices.ExpAcademicaXTrabajador objServiciosExpAcademicaXTrabajador;
        private string pk_cod_emp;
        private int ppantalla;

        public ExpAcademicaXTrabajadorBO()
        {
        }

        public ExpAcademicaXTrabajadorBO(PK_ExpAcademicaXTrabajadorBO objPk_ExpAcademicaXTrabajadorBO)
            : base(objPk_ExpAcademicaXTrabajadorBO)
        {
        }

        /// <summary>
        /// BuscarRenglones is ORed into the CRUD flags, so the worker code is also sent when the
        /// lines are fetched.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | BuscarRenglones)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        [DatabaseColumn("pPantalla", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int pPantalla
        {
            get { return ppantalla; }
            set { if (ppantalla != value) { ppantalla = value; OnPropertyChanged(new PropertyChangedEventArgs("pPantalla")); } }
        }

        public override void ValoresPorDefecto()
        {
            base.ValoresPorDefecto();
            // Set after the base call so the base defaults cannot overwrite it.
            this.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosExpAcademicaXTrabajador = new ExpAcademicaXTrabajadorServices.ExpAcademicaXTrabajador();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosExpAcademicaXTrabajador.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Convert.ToInt32 turns a missing TiempoEspera setting (null) into 0 and throws
            // FormatException on a non-numeric value.
            objServiciosExpAcademicaXTrabajador.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarRenglonesExpAcademica", TipoOperacion = BuscarRenglones)]
        protected override ExpAcademicaXTrabajadorBO ArmarObtenerObjeto(PK_ExpAcademicaXTrabajadorBO objPk_ExpAcademicaXTrabajadorBO)
        {
            // The key is serialized to XML, and the service reply is deserialized into a new
            // object, which is returned; this instance is not filled.
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ExpAcademicaXTrabajadorBO>(objServiciosExpAcademicaXTrabajador.ObtenerObjeto(objPk_ExpAcademicaXTrabajadorBO.ConvertirAXml()));
        }

        [DatabaseMethod("pActualizarExpAcademica", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref ExpAcademicaXTrabajadorBO objExpAcademicaXTrabajadorBO)
        {
            IniServicios();
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosExpAcademicaXTrabajador.Actualizar(objExpAcademicaXTrabajadorBO.ConvertirAXml()));
            // Copies the values the service returned into the object that was sent.
            objExpAcademicaXTrabajadorBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            objExpAcademicaXTrabajadorBO.ReiniciarObjetoViejo();
            // Both the object and its list of lines are reset here; GenerarNominaBO, which has no
            // lines, resets only the object.
            objExpAcademicaXTrabajadorBO.ReiniciarObjetoViejoLista();
        }

        public override PK_ExpAcademicaXTrabajadorBO ObtenerPk()
        {
            // Builds a new key from this object's current values on every call.
            return new PK_ExpAcademicaXTrabajadorBO(this);
        }
    }
}
