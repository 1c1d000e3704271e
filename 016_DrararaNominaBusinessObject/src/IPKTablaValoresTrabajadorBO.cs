using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TablaValoresTrabajadorBO.
    /// </summary>
    interface IPKTablaValoresTrabajadorBO
    {
    }
}
