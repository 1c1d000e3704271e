using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Drarara.Compresor;
using ICSharpCode.SharpZipLib.Zip;
using Drarara.Exceptions.Business;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Clase que define la Cabecera del Web Service de uso de los BOs de ProfitPlus
    /// </summary>
    [Serializable]   
    public class DrararaTokenBOXml : SoapHeader
    {
        protected String xmlobjdrararatokenbo;
        #region Constructores

        /// <summary>
        /// XML serialization of the SOAP header needs this public parameterless constructor.
        /// </summary>
        public DrararaTokenBOXml()
        {            
        }

        /// <summary>
        /// The token travels inside the header as a serialized string, so the receiving side must
        /// deserialize XmlObjDrararaTokenBO to use it.
        /// </summary>
        public DrararaTokenBOXml(DrararaTokenBO objDrararaTokenBO)
        {
            GeneralBOMetodos metodoSerializacion = new GeneralBOMetodos();
            this.XmlObjDrararaTokenBO = metodoSerializacion.Serializar(objDrararaTokenBO);            
        }

        #endregion
        #region "Propiedades"

        public String XmlObjDrararaTokenBO
        {
            get { return xmlobjdrararatokenbo; }
            set { xmlobjdrararatokenbo = value; }
        }

        #endregion
    }
}
