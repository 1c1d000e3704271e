using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de PolizaFamiliarBO.
    /// </summary>
    interface IPKPolizaFamiliarBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
