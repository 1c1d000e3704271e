namespace Drarara.Administrativo.BusinessObject
{
    using System;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Summary description for DrararaTokenBOXml. 
    /// </summary>
    [Serializable()]
    public class DrararaTokenBOXml : SoapHeader
    {
        private string xmlObjDrararaTokenBO;

        /// <summary>
        /// Constructor
        /// </summary>
        public DrararaTokenBOXml()
        {
        }

        /// <summary>
        /// CTOR Con Parametros
        /// </summary>
        /// <param name="objDrararaTokenBO"></param>
        public DrararaTokenBOXml(DrararaTokenBO objDrararaTokenBO)
        {
            GeneralBOMetodos objGeneralBOMetodos = new GeneralBOMetodos();
            // The token is stored as serialized XML, so it travels in the SOAP header as a single
            // string.
            this.XmlObjDrararaTokenBO = objGeneralBOMetodos.Serializar(objDrararaTokenBO);
        }
        /// <summary>
        /// objeto de negocio drararaTokenBO serializado en xml
        /// </summary>
        /// 
        public string XmlObjDrararaTokenBO
        {
            get { return this.xmlObjDrararaTokenBO; }
            set
            {
                // The field is written only when the new value differs from the current one.
                if (this.xmlObjDrararaTokenBO != value)
                {
                    this.xmlObjDrararaTokenBO = value;
                }
            }
        }



    }
}
