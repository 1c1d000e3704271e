using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de ReglaIntegracionBO.
    /// </summary>
    interface IPKReglaIntegracionBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
