/*
 * Key contract with a read-write string Pk_Co_ConfVa plus a byte-array Marca_Tiempo, also
 * read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKConfigurarCampoBO
    {
        #region LLaves Primarias

        string Pk_Co_ConfVa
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
