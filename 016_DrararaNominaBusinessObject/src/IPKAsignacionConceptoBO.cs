/*
 * Key contract that AsignacionConceptoBO declares: its string Pk_Codigo plus a read-write
 * byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKAsignacionConceptoBO
    {
        #region LLaves Primarias

        string Pk_Codigo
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
