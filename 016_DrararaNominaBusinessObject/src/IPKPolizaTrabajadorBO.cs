using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de PolizaTrabajadorBO.
    /// </summary>
    interface IPKPolizaTrabajadorBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
