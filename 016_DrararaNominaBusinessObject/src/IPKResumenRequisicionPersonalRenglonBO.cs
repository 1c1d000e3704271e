using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de ResumenRequisicionPersonalRenglonBO.
    /// </summary>
    interface IPKResumenRequisicionPersonalRenglonBO
    {
        int Pk_Co_ReqPers
        {
            get;
            set;
        }
        int Pk_Reng_Num
        {
            get;
            set;
        }
    }
}
