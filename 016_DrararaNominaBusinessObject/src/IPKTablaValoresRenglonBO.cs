using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TablaValoresRenglonBO.
    /// </summary>
    interface IPKTablaValoresRenglonBO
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
    }
}
