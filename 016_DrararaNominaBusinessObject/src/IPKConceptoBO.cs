/*
 * Key contract with a read-write string Pk_Co_Conce plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKConceptoBO
    {
        #region LLaves Primarias

        string Pk_Co_Conce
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
