/*
 * Key contract with a read-write string Pk_Condicion plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCondicionBO
    {
        #region LLaves Primarias

        string Pk_Condicion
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
