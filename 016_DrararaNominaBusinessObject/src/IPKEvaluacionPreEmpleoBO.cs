/*
 * Key contract with a read-write string Pk_EvaluacionPreEmpleo plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKEvaluacionPreEmpleoBO
    {
        #region LLaves Primarias
        string Pk_EvaluacionPreEmpleo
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
