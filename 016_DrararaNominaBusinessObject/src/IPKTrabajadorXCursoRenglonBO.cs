using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TrabajadorXCursoRenglonBO.
    /// </summary>
    interface IPKTrabajadorXCursoRenglonBO
    {
        String Pk_Co_PlanifCurso
        {
            get;
            set;
        }
    }
}
