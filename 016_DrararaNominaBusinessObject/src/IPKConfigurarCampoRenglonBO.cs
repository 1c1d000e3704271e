/*
 * The string Pk_Co_ConfVa, also used by IPKConfigurarCampoBO, plus an Int32 Pk_Reng_Num, both
 * read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKConfigurarCampoRenglonBO
    {
        #region LLaves Primarias

        string Pk_Co_ConfVa
        {
            get;
            set;
        }

        Int32 Pk_Reng_Num
        {
            get;
            set;
        }

        #endregion
    }
}
