/*
 * Key contract with a read-write string Pk_Co_Cargo plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCargoBO
    {
        #region LLaves Primarias

        string Pk_Co_Cargo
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
