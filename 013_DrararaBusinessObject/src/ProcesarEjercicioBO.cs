/*
 * Runs the fiscal-year processes: generating the closing voucher, closing the year and reopening
 * it. Construction already queries the database twice. It loads the company's year boundaries from
 * par_emp, then looks for a closing voucher (origen CIE) dated inside that year. Each process call
 * builds a fresh web-service proxy with a high-priority token and sends the object as XML. A SOAP
 * fault becomes the exception serialized in its detail, or a DrararaBusinessException with code
 * 4100 when the detail is empty.
 */
using System;
using System.Linq;
using System.Data;
using Drarara.BusinessObject;
using Drarara.Exceptions;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.UI;
using Drarara.BusinessObject.ProcesarEjercicioServices;

namespace Drarara.BusinessObject
{
    [Serializable]
    public class ProcesarEjercicioBO : BaseBO
    {
        protected int opciones;
        protected DateTime feccomprobantecierre;
        /// <summary>
        /// Stays 0 when no closing voucher is found in the current year; ObtenerComprobanteCierre
        /// then also sets the date to 1 January 1950.
        /// </summary>
        protected int numerocomprobantecierre = 0;
        protected string numerocuentasuperavit;
        protected bool incluircuentasorden;
        protected bool agruparporatributo;
        protected bool agruparporauxiliar;
        protected bool haycomprobatesIngresoEgreso;
        private bool promediotasa;


        /// <summary>
        /// Filled from par_emp by ObtenerFechasEjecicioActual. The closing-voucher query takes its
        /// year range from the database, not from these fields.
        /// </summary>
        protected DateTime dtfechainicioejercicio;
        protected DateTime dtfechafinejercicio;
        protected DateTime dtfechacontabilizacion;
        private string scodcuentaresultado;
        private string sdescripcioncuentaresultado;
        private DateTime dtfechainiciocontabilidad;
        #region Propiedades

        public int Opciones
        {
            get { return opciones; }
            set { opciones = value; }
        }
        public DateTime FecComprobanteCierre
        {
            get { return feccomprobantecierre; }
            set { feccomprobantecierre = value; }
        }
        public int NumeroComprobanteCierre
        {
            get { return numerocomprobantecierre; }
            set { numerocomprobantecierre = value; }
        }
        public string NumeroCuentaSuperavit
        {
            get { return numerocuentasuperavit; }
            set { numerocuentasuperavit = value; }
        }
        public bool IncluirCuentasOrden
        {
            get { return incluircuentasorden; }
            set { incluircuentasorden = value; }
        }
        public bool AgruparPorAtributo
        {
            get { return agruparporatributo; }
            set { agruparporatributo = value; }
        }
        public bool AgruparPorAuxiliar
        {
            get { return agruparporauxiliar; }
            set { agruparporauxiliar = value; }
        }
        public DateTime DtFechaInicioEjercicio
        {
            get { return dtfechainicioejercicio; }
            set { dtfechainicioejercicio = value; }
        }
        public DateTime DtFechaFinEjercicio
        {
            get { return dtfechafinejercicio; }
            set { dtfechafinejercicio = value; }
        }
        public DateTime DtFechaContabilizacion
        {
            get { return dtfechacontabilizacion; }
            set { dtfechacontabilizacion = value; }
        }        
        public string sCodCuentaResultado
        {
            get { return scodcuentaresultado; }
            set { scodcuentaresultado = value; }
        }
        public bool PromedioTasa 
        {
            get { return promediotasa; }
            set { promediotasa = value; }
        }
        public string sDescripcionCuentaResultado
        {
            get { return sdescripcioncuentaresultado; }
            set { sdescripcioncuentaresultado = value; }
        }
        public DateTime DtFechaInicioContabilidad
        {
            get { return dtfechainiciocontabilidad; }
            set { dtfechainiciocontabilidad = value; }
        }
        #endregion

        /// <summary>
        /// Both loads query the database, so constructing the object needs a reachable database and
        /// a current company in DrararaBO.Instancia.
        /// </summary>
        public ProcesarEjercicioBO()
        {
            IncluirCuentasOrden = false;
            Opciones = 0;
            ObtenerFechasEjecicioActual();
            ObtenerComprobanteCierre();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. A null value converts to an empty string.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            string texto = Convert.ToString(valor);
            return texto.Replace("'", "''");
        }

        public void ObtenerComprobanteCierre()
        {
            DataTable dTable = new DataTable();
            // TOP 2 is enough to tell none, one and more than one apart. CROSS APPLY pairs each
            // voucher with the company's year bounds. If the company has no par_emp row, no
            // voucher matches and the no-voucher branch runs.
            GenericoBO objEjercicioBO = new GenericoBO(@"SELECT TOP 2 comp_num,fec_emis FROM sccompro ", false);
            objEjercicioBO.Query.Append(@"CROSS APPLY (SELECT inic_eje, fin_eje FROM par_emp ");
            objEjercicioBO.Query.Append("WHERE cod_emp = '" + EscaparSql(DrararaBO.Instancia.Empresa.Pk_Cod_Emp) + "') AS fecEjercicio ");
            objEjercicioBO.Query.Append("WHERE fec_emis BETWEEN fecEjercicio.inic_eje AND fecEjercicio.fin_eje ");
            objEjercicioBO.Query.Append("AND origen = 'CIE'");

            try
            {
                dTable = objEjercicioBO.ObtenerDataset().Tables[0];
                
                // Two or more closing vouchers in the year raise business error 6620 instead of
                // one being picked.
                if (dTable.Rows.Count > 1)
                    throw new DrararaBusinessException("ProcesarEjercicioBO", GeneralBOMetodos.MensajeSistema("Existe mas de un comprobante de tipo cierre", "SE20PEJE01"), 6620);
                else if (dTable.Rows.Count == 1)
                {
                    foreach (DataRow row in dTable.Rows)
                    {
                        NumeroComprobanteCierre = Convert.ToInt32(row["comp_num"]);
                        FecComprobanteCierre = Convert.ToDateTime(row["fec_emis"]);
                    }
                }
                else
                {
                    NumeroComprobanteCierre = 0;
                    FecComprobanteCierre = new DateTime(1950, 1, 1);
                }
            }
            catch (DrararaBusinessException ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Reads the current company's row from par_emp. With several rows the last one wins; with
        /// none, the four dates keep their previous values.
        /// </summary>
        private void ObtenerFechasEjecicioActual()
        {
            GenericoBO objEjercicioBO = new GenericoBO(@"SELECT cod_emp, inic_eje, fin_eje, fec_cont, inic_con ", false);
            objEjercicioBO.Query.Append("FROM dbo.par_emp ");
            objEjercicioBO.Query.Append("WHERE cod_emp = '" + EscaparSql(DrararaBO.Instancia.Empresa.Pk_Cod_Emp) + "'");

            DataTable dTable = objEjercicioBO.ObtenerDataset().Tables[0];

            foreach (DataRow row in dTable.Rows)
            {
                DtFechaInicioEjercicio = Convert.ToDateTime(row["inic_eje"]);
                DtFechaFinEjercicio = Convert.ToDateTime(row["fin_eje"]);
                DtFechaContabilizacion = Convert.ToDateTime(row["fec_cont"]);
                DtFechaInicioContabilidad = Convert.ToDateTime(row["inic_con"]);
            }
        }

        public void GenerarComprobanteCierre()
        {
            try
            {
                // The proxy is rebuilt with the critical token, then the company account
                // parameters are checked before anything is sent.
                IniServicios(true);
                ValidacionesEmpresa();
                objProcesarEjercicioServices.GenerarComprobanteCierre(ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // A fault whose detail has text is deserialized and rethrown as the exception it
                // carries. An empty detail yields a business exception with code 4100 and the
                // fault message.
                if (!string.IsNullOrEmpty(ex.Detail.InnerText)) throw (Exception)objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
                throw new DrararaBusinessException("ProcesarEjercicioBO", "GenerarComprobanteCierre", ex.Message, 4100);
            }
            catch (Exception exe) { throw exe; }
        }

        /// <summary>
        /// Not serialized, so it never travels with the object. Each process method recreates it
        /// through IniServicios before use.
        /// </summary>
        [NonSerialized]
        protected ProcesarEjercicio objProcesarEjercicioServices;

        /// <summary>
        /// Unlike GenerarComprobanteCierre, no company parameter check runs before the close
        /// request.
        /// </summary>
        public void CerrarEjercicio()
        {
            try
            {
                IniServicios(true);
                objProcesarEjercicioServices.CerrarEjercicio(ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (!string.IsNullOrEmpty(ex.Detail.InnerText)) throw (Exception)objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
                throw new DrararaBusinessException("ProcesarEjercicioBO", "CerrarEjercicio", ex.Message, 4100);
            }
        }

        public void ReabrirEjercicio()
        {
            // Proxy setup happens before the try, so only the service call itself goes through the
            // SOAP fault handling.
            IniServicios(true);
            try
            {
                objProcesarEjercicioServices.ReabrirEjercicio(ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (!string.IsNullOrEmpty(ex.Detail.InnerText)) throw (Exception)objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
                throw new DrararaBusinessException("ProcesarEjercicioBO", "ReabrirEjercicio", ex.Message, 4100);
            }
        }

        /// <summary>
        /// Every caller in this class passes true, which builds the token with the extra flag and
        /// ThreadPriority.Highest; false gives the plain token. The timeout is read from
        /// TiempoEsperaProcesos on each call.
        /// </summary>
        private void IniServicios(bool isCritico)
        {
            objProcesarEjercicioServices = new Drarara.BusinessObject.ProcesarEjercicioServices.ProcesarEjercicio();

            if (!isCritico) objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            else objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia, true, System.Threading.ThreadPriority.Highest));

            objProcesarEjercicioServices.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objProcesarEjercicioServices.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        /// <summary>
        /// Loads the first company parameter record and checks that the asset, liability and
        /// capital accounts are non-blank after trimming. The first blank one stops the process,
        /// with code 5610 (a UI exception), 5611 or 5613 respectively.
        /// </summary>
        private void ValidacionesEmpresa()
        {
            ParametrosEmpresaBO objParametrosBO = new ParametrosEmpresaBO();
            objParametrosBO = objParametrosBO.ArmarPrimero();

            if (objParametrosBO.Cu_Activo.ToString().Trim() == string.Empty)
                throw new DrararaUIException("ProcesarEjercicioBO", "ValidacionesEmpresa", GeneralBOMetodos.MensajeSistema("El Parámetro Activo está vacío. Este se encuantra en Parámetros de la Empresa, en la Carpeta de Cuentas. Asigne las cuentas de Activo, Pasivo y Capital y vuelva a ejecutar este proceso.", "SE20PEJE02"), 5610);

            if (objParametrosBO.Cu_Pasivo.ToString().Trim() == string.Empty)
                throw new DrararaBORException("ProcesarEjercicio", GeneralBOMetodos.MensajeSistema("El Parámetro Activo está vacío. Este se encuantra en Parámetros de la Empresa, en la Carpeta de Cuentas. Asigne las cuentas de Activo, Pasivo y Capital y vuelva a ejecutar este proceso.", "SE20PEJE02"), 5611);

            if (objParametrosBO.Cu_Capital.ToString().Trim() == string.Empty)
                throw new DrararaBORException("ProcesarEjercicio", GeneralBOMetodos.MensajeSistema("El Parámetro Activo está vacío. Este se encuantra en Parámetros de la Empresa, en la Carpeta de Cuentas. Asigne las cuentas de Activo, Pasivo y Capital y vuelva a ejecutar este proceso.", "SE20PEJE02"), 5613);
        }

        #region Implementación de Metodos Abstractos

        /// <summary>
        /// The process identifier is serialized, and the status text from the service is returned
        /// unchanged.
        /// </summary>
        protected override string ArmarEstadoProcesos(string IdentificacionProceso)
        {
            IniServicios(true);
            return objProcesarEjercicioServices.EstadoProcesos(objGeneralBOMetodos.Serializar(IdentificacionProceso));
        }

        /// <summary>
        /// Uses the same proxy setup, then asks the service to remove the processes for the given
        /// identifier; nothing is returned.
        /// </summary>
        protected override void ArmarEliminarProcesos(string IdentificacionProceso)
        {
            IniServicios(true);
            objProcesarEjercicioServices.EliminarProcesos(objGeneralBOMetodos.Serializar(IdentificacionProceso));

        }
       
        #endregion
    }
}
