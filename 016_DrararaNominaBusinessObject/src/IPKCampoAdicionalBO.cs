/*
 * Public, unlike most of these key interfaces. It has two string keys, Pk_Co_Campadi and
 * Pk_Co_Grupadi, plus a byte-array Marca_Tiempo, all read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    public interface IPKCampoAdicionalBO
    {
        #region LLaves Primarias

        string Pk_Co_Campadi
        {
            get;
            set;
        }

        string Pk_Co_Grupadi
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
