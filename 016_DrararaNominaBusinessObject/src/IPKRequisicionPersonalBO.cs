using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de RequisicionPersonalBO.
    /// </summary>
    interface IPKRequisicionPersonalBO
    {
        int Pk_Co_Reqpers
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
