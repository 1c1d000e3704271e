using System;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de UsuarioBO.
    /// </summary>
    interface IPKUsuarioBO
    {
        string Pk_Cod_Usuario
        {
            get;
            set;
        }

        Byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
