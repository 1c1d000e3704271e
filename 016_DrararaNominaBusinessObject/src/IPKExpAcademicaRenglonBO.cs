/*
 * A string Pk_Cod_Emp paired with an Int32 Pk_Reng_Num, both read-write, with no Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKExpAcademicaRenglonBO
    {
        #region LLaves Primarias

        string Pk_Cod_Emp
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
