using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de VacacionBO.
    /// </summary>
    interface IPKVacacionBO
    {
        int Pk_Co_vacaci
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
