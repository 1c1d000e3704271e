/*
 * Key contract with a read-write string Pk_Co_Calen plus a byte-array Marca_Tiempo. The same key
 * name appears in other calendar interfaces.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCalendarioBO
    {
        #region LLaves Primarias

        string Pk_Co_Calen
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
