using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TrabajadorBO.
    /// </summary>
    interface IPKTrabajadorBO
    {
        string Pk_Cod_Emp
        {
            get;
            set;
        }
        string Pk_Cod_Emp_H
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
