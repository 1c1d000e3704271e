using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de UbicacionBO.
    /// </summary>
    interface IPKUbicacionBO
    {
        string Pk_Co_Ubicacion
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
