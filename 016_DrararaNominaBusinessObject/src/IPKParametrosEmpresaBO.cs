using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de ParametrosEmpresaBO.
    /// </summary>
    interface IPKParametrosEmpresaBO
    {
        string Pk_Cod_Emp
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
