using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de SeguridadIndustrialRenglonBO.
    /// </summary>
    interface IPKSeguridadIndustrialRenglonBO
    {
        int Pk_Reng_Num
        {
            get;
            set;
        }
        string Pk_Cod_Emp
        {
            get;
            set;
        }
    }
}
