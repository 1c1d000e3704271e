using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de PrestamoDetalladoRenglonBO.
    /// </summary>
    interface IPKPrestamoDetalladoRenglonBO
    {
        Int32 Pk_Co_presdet
        {
            get;
            set;
        }
        Int32 Pk_Reng_Num
        {
            get;
            set;
        }
    }
}
