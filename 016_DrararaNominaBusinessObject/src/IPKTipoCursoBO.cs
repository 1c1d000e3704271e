using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TipoCursoBO.
    /// </summary>
    interface IPKTipoCursoBO
    {
        string Pk_Co_TipoCurso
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
