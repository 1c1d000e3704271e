using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de RegistroCalendarioBO.
    /// </summary>
    interface IPKRegistroCalendarioBO
    {
        DateTime Pk_Fecha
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
