using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de RegistroValoresBO.
    /// </summary>
    interface IPKRegistroValoresBO
    {
        int Pk_Co_Tabla
        {
            get;
            set;
        }
        int Pk_Reng_Num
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
