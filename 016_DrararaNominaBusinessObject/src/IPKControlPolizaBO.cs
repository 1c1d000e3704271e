/*
 * Key contract with an Int32 Pk_Num_Contrpol and a byte-array Marca_Tiempo, both read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKControlPolizaBO
    {
        #region LLaves Primarias

        Int32 Pk_Num_Contrpol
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
