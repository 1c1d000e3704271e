using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TarifaIslrBO.
    /// </summary>
    interface IPKTarifaIslrBO
    {
        string Pk_Co_Tar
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
