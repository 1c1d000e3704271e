/*
 * Key contract with an int Pk_Cont_Num and a byte-array Marca_Tiempo, both read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKContabilizacionBO
    {
        #region LLaves Primarias

        int Pk_Cont_Num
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
