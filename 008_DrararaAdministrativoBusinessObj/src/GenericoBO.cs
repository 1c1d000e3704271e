using System;
using System.Configuration;
using System.Data;
using System.Text;
using System.Web.Services.Protocols;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Consulta libre: el objeto viaja serializado con su texto SQL al servicio Generico, que lo
    /// ejecuta en la base de la empresa o, con IsMasterProfit, en la base maestra, y lo devuelve
    /// con el resultado en Ds.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class GenericoBO : BaseBO
    {
        public StringBuilder Query = new StringBuilder();

        private DataSet ds;
        private bool isMasterProfit;
        private bool isCliente = true;

        [NonSerialized()]
        private DrararaTokenBO tokenActual;

        [NonSerialized()]
        private GenericoServices.Generico objServiciosGenerico;

        public GenericoBO()
        {
        }

        public GenericoBO(string sQuery, bool bIsMasterProfit)
        {
            this.Query = new StringBuilder(sQuery);
            this.isMasterProfit = bIsMasterProfit;
        }

        /// <summary>
        /// Usa el token recibido en lugar del de la sesión.
        /// </summary>
        public GenericoBO(string sQuery, bool bIsMasterProfit, DrararaTokenBO objTokenActual, bool bIsCliente)
            : this(sQuery, bIsMasterProfit)
        {
            this.tokenActual = objTokenActual;
            this.isCliente = bIsCliente;
        }

        public DataSet Ds
        {
            get { return ds; }
            set { ds = value; }
        }

        public bool IsMasterProfit
        {
            get { return isMasterProfit; }
            set { isMasterProfit = value; }
        }

        public bool IsCliente
        {
            get { return isCliente; }
            set { isCliente = value; }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosGenerico = new GenericoServices.Generico();
            DrararaTokenBO objToken = tokenActual ?? new DrararaTokenBO(DrararaBO.Instancia);
            objDrararaTokenBOXml = new DrararaTokenBOXml(isMasterProfit ? objToken.ObtenerTokenMasterProfit() : objToken);
            objServiciosGenerico.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosGenerico.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Ejecuta Query y devuelve sus resultados.
        /// </summary>
        public DataSet ObtenerDataset()
        {
            try
            {
                IniServicios();
                return objGeneralBOMetodos.Deserializar<GenericoBO>(objServiciosGenerico.ObtenerObjeto(ConvertirAXml())).Ds;
            }
            catch (SoapException ex)
            {
                throw ExcepcionServicio(ex, "GenericoBO", "ObtenerDataset", 4000);
            }
        }
    }
}
