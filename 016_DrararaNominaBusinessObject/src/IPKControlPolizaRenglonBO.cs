/*
 * The Int32 Pk_Num_Contrpol, as in IPKControlPolizaBO, paired with an Int32 Pk_Reng_Num, both
 * read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKControlPolizaRenglonBO
    {
        #region Llaves Primarias
        Int32 Pk_Num_Contrpol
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
