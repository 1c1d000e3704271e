using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de ReciboBO.
    /// </summary>
    interface IPKReciboBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
