using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de UsuarioBO.
    /// </summary>
    interface IPKUsuarioBO
    {
    }
}
