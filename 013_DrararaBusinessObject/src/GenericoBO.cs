/*
 * Runs a free SQL text, or a stored procedure with parameters, through a SOAP proxy and turns the
 * serialized reply back into a DataSet. Each public call first runs IniServicios, which builds the
 * proxy, picks the token, attaches it as a SOAP header and sets the timeout. SoapException faults
 * become exceptions through ExcepcionServicio.
 */
using System;
using System.Configuration;
using System.Data;
using System.Text;
using System.Web.Services.Protocols;
using Drarara.Exceptions.Business;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Consulta libre: el objeto viaja serializado con su texto SQL al servicio Generico, que lo
    /// ejecuta en la base de la empresa o, con IsMasterProfit, en la base maestra.
    /// </summary>
    [Serializable]
    public class GenericoBO : BaseBO
    {
        /// <summary>
        /// Not serialized, so the proxy is rebuilt by IniServicios on every call.
        /// </summary>
        [NonSerialized]
        private GenericoServices.Generico objServiciosGenerico;
        [NonSerialized]
        private DrararaTokenBO objDrararaTokenBO;
        /// <summary>
        /// Query hands out this same builder, so callers can append to the text after construction.
        /// </summary>
        private StringBuilder query = new StringBuilder();
        private bool isMasterProfit;

        public GenericoBO()
        {
        }

        public GenericoBO(string sQuery, bool bIsMasterProfit)
        {
            this.query.Append(sQuery);
            this.isMasterProfit = bIsMasterProfit;
        }

        /// <summary>
        /// Usa el token recibido en lugar del de la sesión.
        /// </summary>
        public GenericoBO(string sQuery, bool bIsMasterProfit, DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
            : this(sQuery, bIsMasterProfit)
        {
            // Overrides the session token in IniServicios; being NonSerialized, a deserialized
            // copy falls back to the session token.
            this.objDrararaTokenBO = objDrararaTokenBO;
        }

        public StringBuilder Query
        {
            get { return query; }
        }

        public bool IsMasterProfit
        {
            get { return isMasterProfit; }
            set { isMasterProfit = value; }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosGenerico = new GenericoServices.Generico();
            DrararaTokenBO objToken = this.objDrararaTokenBO ?? new DrararaTokenBO(DrararaBO.Instancia);
            // isMasterProfit is read here at call time, so setting IsMasterProfit after
            // construction still affects the next call.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(this.isMasterProfit ? objToken.ObtenerTokenMasterProfit() : objToken);
            this.objServiciosGenerico.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // A missing key converts to 0; a non-numeric value throws FormatException, which the
            // callers' catch blocks do not handle.
            this.objServiciosGenerico.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Ejecuta Query y devuelve su resultado.
        /// </summary>
        public DataSet ObtenerDataset()
        {
            try
            {
                IniServicios();
                // The reply string is deserialized and cast; any type other than DataSet throws
                // InvalidCastException.
                return (DataSet)objGeneralBOMetodos.Deserializar(objServiciosGenerico.ObtenerObjeto(this.ConvertirAXml()));
            }
            catch (SoapException e)
            {
                throw ExcepcionServicio(e, "ObtenerDataset");
            }
        }

        /// <summary>
        /// Ejecuta el procedimiento almacenado con sus parámetros y devuelve su resultado.
        /// </summary>
        public DataSet EjecutarSpDataSet(string sNombreSp, ParametroSql[] arregloParametros)
        {
            try
            {
                IniServicios();
                // The whole parameter array is serialized into one string argument.
                return (DataSet)objGeneralBOMetodos.Deserializar(objServiciosGenerico.EjecutarSpDataSet(sNombreSp, objGeneralBOMetodos.Serializar(arregloParametros)));
            }
            catch (SoapException e)
            {
                throw ExcepcionServicio(e, "EjecutarSpDataSet");
            }
        }

        private Exception ExcepcionServicio(SoapException e, string sMetodo)
        {
            // A non-empty fault detail holds a serialized exception, which is rebuilt and returned
            // for the caller to throw.
            if (!string.IsNullOrEmpty(e.Detail.InnerText))
                return (Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText);
            return new DrararaBusinessException("GenericoBO", sMetodo, e.Message, 4000);
        }
    }
}
