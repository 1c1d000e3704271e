using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de RelacionTrabajadorConceptoBO.
    /// </summary>
    interface IPKRelacionTrabajadorConceptoBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
