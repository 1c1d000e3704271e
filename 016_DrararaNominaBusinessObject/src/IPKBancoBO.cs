/*
 * Key contract with a read-write string Pk_Co_Ban and a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKBancoBO
    {
        #region LLaves Primarias

        string Pk_Co_Ban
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
