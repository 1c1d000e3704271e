using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de PolizaTrabajadorRenglonBO.
    /// </summary>
    interface IPKPolizaTrabajadorRenglonBO
    {
        Int32 Pk_Num_ContrPol
        {
            get;
            set;
        }
    }
}
