/*
 * Key contract with a read-write string Pk_Co_Cont plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKContratoBO
    {
        #region LLaves Primarias

        string Pk_Co_Cont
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
