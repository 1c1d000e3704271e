using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de RelacionesBO.
    /// </summary>
    interface IPKRelacionesBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
