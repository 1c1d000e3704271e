/*
 * Key contract with a read-write String Pk_CV plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCurriculumBO
    {
        #region LLaves Primarias

        String Pk_CV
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
