using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TrabajadorXCursoBO.
    /// </summary>
    interface IPKTrabajadorXCursoBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
