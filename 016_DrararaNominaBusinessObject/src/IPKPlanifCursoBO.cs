using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de PlanifCursoBO.
    /// </summary>
    interface IPKPlanifCursoBO
    {
        string Pk_Co_PlanifCurso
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
