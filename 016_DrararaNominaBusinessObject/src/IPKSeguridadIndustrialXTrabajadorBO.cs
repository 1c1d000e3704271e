using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de SeguridadIndustrialXTrabajadorBO.
    /// </summary>
    interface IPKSeguridadIndustrialXTrabajadorBO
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
