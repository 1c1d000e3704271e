using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TasaBO.
    /// </summary>
    interface IPKTasaBO
    {
        DateTime Pk_Fecha
        {
            get;
            set;
        }
        string Pk_Co_Mone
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
