using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TipoDocumentoDigitalBO.
    /// </summary>
    interface IPKTipoDocumentoDigitalBO
    {
        string Pk_Co_tipo_doc
        {
            get;
            set;
        }
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
