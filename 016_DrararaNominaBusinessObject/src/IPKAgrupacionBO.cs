/*
 * Key contract with a read-write string Pk_Co_Tipo and a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKAgrupacionBO
    {
        #region LLaves Primarias

        string Pk_Co_Tipo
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
