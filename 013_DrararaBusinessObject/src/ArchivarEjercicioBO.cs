/*
 * Reads the current company's fiscal-year and accounting start dates when it is constructed, and
 * sends itself, serialized to XML, to a remote archiving service. Every remote call first rebuilds
 * the service proxy through IniServicios, which attaches a high-priority token header and a
 * configured timeout, so no proxy state carries over between calls. A SOAP fault whose detail
 * carries text is turned back into the exception it describes. Any other SOAP fault becomes a
 * business exception with code 4000.
 */
using Drarara.Seguridad;
using System;
using System.Data;
using System.Web.Services.Protocols;
using System.Configuration;
using Drarara.BusinessObject.ArchivarEjercicioServices;
using Drarara.Exceptions.Business;

namespace Drarara.BusinessObject
{
        [Serializable]
    public class ArchivarEjercicioBO : BaseBO
    {
        /// <summary>
        /// Not serialized, so a deserialized copy holds null here until IniServicios recreates it
        /// at the next call.
        /// </summary>
        [NonSerialized]
        ArchivarEjercicio objArchivarEjercicioServices;

        DateTime fechainiciocontabilidad;
        DateTime fechaarchivarhasta;
        DateTime fechainicioejercicio;

        string nombreempresadestino;

        public DateTime FechaArchivarHasta
        {
            get { return fechaarchivarhasta; }
            set { fechaarchivarhasta = value; }
        }
        public DateTime FechaInicioContabilidad
        {
            get { return fechainiciocontabilidad; }
            set { fechainiciocontabilidad = value; }
        }
        public DateTime FechaInicioEjercicio
        {
            get { return fechainicioejercicio; }
            set { fechainicioejercicio = value; }
        }
        public string NombreEmpresaDestino
        {
            get { return nombreempresadestino; }
            set { nombreempresadestino = value; }
        }

        /// <summary>
        /// Construction queries the database, so the current company in DrararaBO.Instancia must
        /// already be set.
        /// </summary>
        public ArchivarEjercicioBO()
        {
            ObtenerFechasEjecicioActual();
        }


        private void ObtenerFechasEjecicioActual()
        {
            GenericoBO generico=new GenericoBO("SELECT cod_emp, inic_eje, fin_eje, fec_cont, inic_con ", false);
            generico.Query.Append("FROM dbo.par_emp ");
            // Appending an empty string turns a null company code into an empty one, and single
            // quotes are doubled before the code goes inside the quoted literal.
            generico.Query.Append("WHERE cod_emp = '" + (DrararaBO.Instancia.Empresa.Pk_Cod_Emp + "").Replace("'", "''") + "'");
            DataTable parMoneda = generico.ObtenerDataset().Tables[0];
            // With no row the dates keep their DateTime default; with several rows the last one
            // wins.
            foreach (DataRow row in parMoneda.Rows)
            {
                this.FechaInicioContabilidad = Convert.ToDateTime(row["inic_con"]);
                this.FechaInicioEjercicio = Convert.ToDateTime(row["inic_eje"]);
                // The archive limit is the day before the fiscal year starts: a year starting on
                // the first of a month gives the last day of the previous month.
                this.FechaArchivarHasta = this.FechaInicioEjercicio.AddDays(-1);
            }
        }
       
        public void ArchivarEjercicio()
        {
            try
            {
                IniServicios(true);                
                // The string the service returns is discarded.
                objArchivarEjercicioServices.ActualizacionArchivos(this.ConvertirAXml());                   
            }
            catch (SoapException s)
            {
                if (!string.IsNullOrEmpty(s.Detail.InnerText))
                    throw (Exception)objGeneralBOMetodos.Deserializar(s.Detail.InnerText);
                else
                    throw new DrararaBusinessException("ArchivarEjercicioBO", "ArchivarEjercicio", s.Message, 4000);
            }
        }

        private void IniServicios(bool isCritico)
        {
            objArchivarEjercicioServices = new ArchivarEjercicio();
            // Every caller in this class passes true, so the token is always built in its
            // critical, highest-priority form.
            if (!isCritico)
                objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            else
                objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia, true, System.Threading.ThreadPriority.Highest));
            objArchivarEjercicioServices.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objArchivarEjercicioServices.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        protected override string ArmarEstadoProcesos(string IdentificacionProceso)
        {
            IniServicios(true);
            return objArchivarEjercicioServices.EstadoProcesos(this.objGeneralBOMetodos.Serializar(IdentificacionProceso));
                        
        }
        protected override void ArmarEliminarProcesos(string IdentificacionProceso)
        {
            IniServicios(true);
            objArchivarEjercicioServices.EliminarProcesos(this.objGeneralBOMetodos.Serializar(IdentificacionProceso));
        }

    }
}
