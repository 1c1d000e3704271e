/*
 * Key contract with a read-write string Pk_Co_Candi plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCandidatoBO
    {
        #region LLaves Primarias

        string Pk_Co_Candi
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
