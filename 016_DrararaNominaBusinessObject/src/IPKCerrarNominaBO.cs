/*
 * Key contract with an int key, Pk_Co_CerNomi, rather than a string, plus a byte-array
 * Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCerrarNominaBO
    {
        #region LLaves Primarias

        int Pk_Co_CerNomi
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
