/*
 * Sends a voucher processing request, with a date range and an operation of process or reverse, to
 * a SOAP service. It also loads the company's accounting date from par_emp. The object serializes
 * itself with BaseBO.ConvertirAXml, and before each call it builds a fresh service proxy with a
 * highest-priority token and a timeout taken from the TiempoEsperaProcesos app setting. It
 * overrides the BaseBO status and delete hooks, so EstadoProcesos and EliminarProcesos go through
 * this service. A SOAP fault with detail text is deserialized back into the exception it carries.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.BusinessObject;
using Drarara.Exceptions.Business;
using System.Data;
using System.ComponentModel;
using System.Threading;
using Drarara.Compresor;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml.Serialization;
using Drarara.BusinessObject.ProcesarComprobanteServices;

namespace Drarara.BusinessObject
{
	[Serializable()]
	public class ProcesarComprobanteBO : BaseBO
	{
		#region Atributos
		
		protected DateTime dtfechadesde;
		protected DateTime dtfechahasta;
		protected DateTime dtFechaContabilizacion;
        /// <summary>
        /// The proxy is excluded from serialization, so ConvertirAXml never tries to write it; it
        /// is rebuilt by IniServicios before each call.
        /// </summary>
        [NonSerialized()]
        protected ProcesarComprobanteServices.ProcesarComprobante objProcesarComprobanteServicios;
		protected GeneralBO.TipoOperacion operacion;
        protected bool insertarPista;
		
		#endregion
		
		#region Constructores
		public ProcesarComprobanteBO(DateTime dtFechaDesde, DateTime dtFechaHasta, bool isProcesado, bool pInsertarPistas) : base()
		{
			// No PropertyChanged subscribers exist during construction, so OnPropertyChanged does
			// nothing here and Estado is not marked as modified.
			this.Operacion = GeneralBO.TipoOperacion.Procesar;
			this.DtFechaDesde = dtFechaDesde;
			this.DtFechaHasta = dtFechaHasta;
			// A range that is already processed leads to a reverse operation; otherwise the range
			// is processed.
			this.Operacion = (isProcesado ? GeneralBO.TipoOperacion.Reversar : GeneralBO.TipoOperacion.Procesar);
			// Runs a database query from the constructor; on any failure the accounting date falls
			// back to the first day of the year 2000.
			ActualizarPropFechaContabilizacion();
			InsertarPista = pInsertarPistas;
		}

		public ProcesarComprobanteBO() : base()
		{
			// Establecer los valores por defecto 
			this.Operacion = GeneralBO.TipoOperacion.Procesar;

			ActualizarPropFechaContabilizacion();
		}

		#endregion
		
		#region Propiedades
		
		public DateTime DtFechaDesde
		{
			get
			{
				return dtfechadesde;
			}
			set
			{
				dtfechadesde = value;
			}
		}
		public DateTime DtFechaHasta
		{
			get
			{
				return dtfechahasta;
			}
			set
			{
				dtfechahasta = value;
			}
		}
		public DateTime FechaContabilizacion
		{
			get
			{
				return dtFechaContabilizacion;
			}
			set
			{
				dtFechaContabilizacion = value;
			}
		}
		public GeneralBO.TipoOperacion Operacion
		{
			get
			{
				return operacion;
			}
			set
			{
				operacion = value;
				// Only Operacion raises change notifications; the date and pista setters change
				// fields without marking the object as modified.
				this.OnPropertyChanged(new PropertyChangedEventArgs("Operacion"));
			}
		}

        public bool InsertarPista
        {
            get
            {
                return insertarPista;
            }
            set
            {
                insertarPista = value;
            }
        }
		#endregion
		
		#region Metodos de la clase ProcesarComprobanteBO
	
        public void Procesar()
        {
            // A new proxy and token are built on every call rather than reused.
            IniServicios(true);
            try
            {
                // The whole object, including dates, operation and pista flag, travels as the
                // serialized string from ConvertirAXml.
                objProcesarComprobanteServicios.Procesar(ConvertirAXml());
                // Reloaded only after a successful call, so FechaContabilizacion reflects par_emp
                // as it stands after processing.
                ActualizarPropFechaContabilizacion();
            }
            catch (SoapException e)
            {
                // Non-empty fault detail is expected to carry an exception serialized by
                // GeneralBOMetodos and is rethrown as that exception; otherwise a business
                // exception with code 4000 wraps the SOAP message.
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw (Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText);
                else
                    throw new DrararaBusinessException("ProcesarComprobanteBO", "Procesar", e.Message, 4000);
            }
        }

        /// <summary>
        /// metodo para inicializar el DrararaTokenBO
        /// </summary>
        /// <param name="isCritico">para identificar si es un proceso critico o no</param>
        private void IniServicios(bool isCritico)
        {
            // Builds a new proxy each time, so each call starts with a fresh timeout and token.
            objProcesarComprobanteServicios = new Drarara.BusinessObject.ProcesarComprobanteServices.ProcesarComprobante();
            // Every caller in this class passes true, so the token is built with
            // ThreadPriority.Highest.
            if (!isCritico)
                objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            else
                objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia, true, ThreadPriority.Highest));

            objProcesarComprobanteServicios.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // The timeout comes from the TiempoEsperaProcesos app setting, read at every call.
            objProcesarComprobanteServicios.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        private void ActualizarPropFechaContabilizacion()
        {
            try
            {
                GenericoBO objGenericoBO = new GenericoBO("SELECT fec_cont ", false);
                objGenericoBO.Query.Append("FROM dbo.par_emp ");
                // The company code is escaped before being placed inside the SQL literal.
                objGenericoBO.Query.Append("WHERE cod_emp = '" + GeneralBOMetodos.EscaparCadenaSql(DrararaBO.Instancia.Empresa.Pk_Cod_Emp.ToString()) + "'");

                DataTable myDataTable = (objGenericoBO.ObtenerDataset()).Tables[0];
                // If several rows match, the last one wins; with no rows the previous date is
                // kept.
                foreach (System.Data.DataRow row in myDataTable.Rows)
                {
                    this.FechaContabilizacion = Convert.ToDateTime(row["fec_cont"]);
                }
            }
            catch (System.Exception)
            {
                // Si ocurre un error asignamos esta fecha.
                this.FechaContabilizacion = new DateTime(2000, 1, 1);
            }
        }
        /// <summary>
        /// Metodo que Obtiene el Estado del Proceso
        /// </summary>
        /// <param name="IdentificacionProceso"></param>
        /// <returns>Estado del Proceso</returns>
        protected override string ArmarEstadoProcesos(string IdentificacionProceso)
        {
            this.IniServicios(true);
            // The id is serialized with the same scheme as the request; BaseBO.EstadoProcesos
            // deserializes the returned text into EstadoProcesoBO.
            return this.objProcesarComprobanteServicios.EstadoProcesos(this.objGeneralBOMetodos.Serializar(IdentificacionProceso));
        }

        /// <summary>
        /// Metodo que Elimina el proceso
        /// </summary>
        /// <param name="IdentificacionProceso">Id del proceso a eliminar</param>
        protected override void ArmarEliminarProcesos(string IdentificacionProceso)
        {
            this.IniServicios(true);
            // The id is serialized the same way before the delete call. Any SOAP fault is handled
            // by BaseBO.EliminarProcesos.
            this.objProcesarComprobanteServicios.EliminarProcesos(this.objGeneralBOMetodos.Serializar(IdentificacionProceso));
        }

		#endregion
	}
}
