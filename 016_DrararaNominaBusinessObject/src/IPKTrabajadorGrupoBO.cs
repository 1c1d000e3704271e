using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TrabajadorGrupoBO.
    /// </summary>
    interface IPKTrabajadorGrupoBO
    {
    }
}
