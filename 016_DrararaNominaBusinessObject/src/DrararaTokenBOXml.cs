using System;
using System.Web.Services.Protocols;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Cabecera de los servicios web de Nómina: lleva el DrararaTokenBO serializado.
    /// </summary>
    [Serializable]
    public class DrararaTokenBOXml : SoapHeader
    {
        protected String xmlobjdrararatokenbo;

        /// <summary>
        /// La serialización XML de la cabecera necesita el constructor sin parámetros.
        /// </summary>
        public DrararaTokenBOXml()
        {
        }

        public DrararaTokenBOXml(DrararaTokenBO objDrararaTokenBO)
        {
            GeneralBOMetodos metodoSerializacion = new GeneralBOMetodos();
            this.XmlObjDrararaTokenBO = metodoSerializacion.Serializar(objDrararaTokenBO);
        }

        public String XmlObjDrararaTokenBO
        {
            get { return xmlobjdrararatokenbo; }
            set { xmlobjdrararatokenbo = value; }
        }
    }
}
