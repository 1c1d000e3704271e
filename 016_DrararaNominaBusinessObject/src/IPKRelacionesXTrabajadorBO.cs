using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de RelacionesXTrabajadorBO.
    /// </summary>
    interface IPKRelacionesXTrabajadorBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
