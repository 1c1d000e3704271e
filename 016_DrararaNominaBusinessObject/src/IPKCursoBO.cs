/*
 * Key contract with a read-write String Pk_Co_Curso plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCursoBO
    {
        #region LLaves Primarias

        String Pk_Co_Curso
        {
            get;
            set;
        }

        Byte[] Marca_Tiempo
        {
            get;
            set;
        }

        #endregion
    }
}
