/*
 * Key contract with a read-write string Pk_Co_Const plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKConstanteBO
    {
        #region LLaves Primarias

        string Pk_Co_Const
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
