using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de MonedaBO.
    /// </summary>
    interface IPKMonedaBO
    {
        string Pk_Co_Moneda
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
