/*
 * Loads and saves a worker's industrial-safety header with its lines through a web-service proxy.
 * Each remote method first calls IniServicios to build a fresh proxy carrying the session token,
 * then sends XML and deserializes the reply. ArmarObtenerObjeto sends the PK and returns a new
 * object. ArmarActualizar sends the whole object and writes the returned DataBaseBO back onto the
 * instance passed by ref. Only an update procedure is declared for the header, which matches the
 * Viejo default.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Seguridad industrial de un trabajador: the worker and its lines. The worker already
    /// exists, so the object starts as Viejo, as ExpLaboralXTrabajadorBO does.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class SeguridadIndustrialXTrabajadorBO : TablaConRenglonesBO<PK_SeguridadIndustrialXTrabajadorBO, SeguridadIndustrialXTrabajadorBO, PK_SeguridadIndustrialRenglonBO, SeguridadIndustrialRenglonBO>, IPKSeguridadIndustrialXTrabajadorBO
    {
        /// <summary>
        /// Excluded from serialization, so a deserialized copy has no proxy. Every remote method
        /// recreates it through IniServicios instead of relying on this field.
        /// </summary>
        [NonSerialized]
        private SeguridadIndustrialXTrabajadorServices.SeguridadIndustrialXTrabajador objServiciosSeguridadIndustrialXTrabajador;
        private string pk_cod_emp;

        public SeguridadIndustrialXTrabajadorBO()
        {
        }

        public SeguridadIndustrialXTrabajadorBO(PK_SeguridadIndustrialXTrabajadorBO objPk_SeguridadIndustrialXTrabajadorBO)
            : base(objPk_SeguridadIndustrialXTrabajadorBO)
        {
        }

        /// <summary>
        /// BuscarRenglones in the CRUD flags also sends Cod_Emp to the line search, which is how
        /// pSeleccionarRenglonesSeguridadIndustrial receives this worker's code.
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
            base.ValoresPorDefecto();
            // Set after the base call so that no base default can leave the object in another
            // state.
            this.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosSeguridadIndustrialXTrabajador = new SeguridadIndustrialXTrabajadorServices.SeguridadIndustrialXTrabajador();
            // A new token object is built from DrararaBO.Instancia on every call, so the proxy
            // carries the session state current at the time of the call.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosSeguridadIndustrialXTrabajador.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera setting makes Convert.ToInt32(null) return 0. A non-numeric
            // one throws FormatException here, before any remote call.
            objServiciosSeguridadIndustrialXTrabajador.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarRenglonesSeguridadIndustrial", TipoOperacion = BuscarRenglones)]
        protected override SeguridadIndustrialXTrabajadorBO ArmarObtenerObjeto(PK_SeguridadIndustrialXTrabajadorBO objPk_SeguridadIndustrialXTrabajadorBO)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<SeguridadIndustrialXTrabajadorBO>(objServiciosSeguridadIndustrialXTrabajador.ObtenerObjeto(objPk_SeguridadIndustrialXTrabajadorBO.ConvertirAXml()));
        }

        [DatabaseMethod("pActualizarSeguridadIndustrial", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref SeguridadIndustrialXTrabajadorBO objSeguridadIndustrialXTrabajadorBO)
        {
            IniServicios();
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosSeguridadIndustrialXTrabajador.Actualizar(objSeguridadIndustrialXTrabajadorBO.ConvertirAXml()));
            // Copies the server's results onto the caller's object. The old snapshots are reset
            // afterwards so that the next update's Cod_EmpOri and list comparison start from what
            // was just saved.
            objSeguridadIndustrialXTrabajadorBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            objSeguridadIndustrialXTrabajadorBO.ReiniciarObjetoViejo();
            objSeguridadIndustrialXTrabajadorBO.ReiniciarObjetoViejoLista();
        }

        public override PK_SeguridadIndustrialXTrabajadorBO ObtenerPk()
        {
            return new PK_SeguridadIndustrialXTrabajadorBO(this);
        }
    }
}
