using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de PrestamoDetalladoBO.
    /// </summary>
    interface IPKPrestamoDetalladoBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
