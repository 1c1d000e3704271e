using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de PolizaFamiliarRenglonBO.
    /// </summary>
    interface IPKPolizaFamiliarRenglonBO
    {
        Int32 Pk_Num_ContrPol
        {
            get;
            set;
        }
        String PK_GrupoFamiliar
        {
            get;
            set;
        }
        String PK_Cod_Emp
        {
            get;
            set;
        }
    }
}
