using System;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de EmpresaBO.
    /// </summary>
    interface IPKEmpresaBO
    {
        string Pk_Cod_Empresa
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
