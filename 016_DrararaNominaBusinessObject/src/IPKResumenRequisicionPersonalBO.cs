using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de ResumenRequisicionPersonalBO.
    /// </summary>
    interface IPKResumenRequisicionPersonalBO
    {
        System.Int32 Pk_Co_ReqPers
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
