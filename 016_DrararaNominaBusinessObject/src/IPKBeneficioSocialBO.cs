/*
 * Key contract with a read-write string Pk_Co_BenSocial together with a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKBeneficioSocialBO
    {
        #region LLaves Primarias

        string Pk_Co_BenSocial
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
