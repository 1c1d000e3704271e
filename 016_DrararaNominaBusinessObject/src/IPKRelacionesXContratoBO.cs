using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de RelacionesXContratoBO.
    /// </summary>
    interface IPKRelacionesXContratoBO
    {
        string Pk_Co_Cont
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
