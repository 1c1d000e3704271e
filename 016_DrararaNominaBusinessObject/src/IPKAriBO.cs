/*
 * Composite key of a date, an int and a string (Pk_Fecha, Pk_Variacion, Pk_Cod_Emp), plus a
 * byte-array Marca_Tiempo, all read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKAriBO
    {
        #region LLaves Primarias

        DateTime Pk_Fecha
        {
            get;
            set;
        }

        Int32 Pk_Variacion
        {
            get;
            set;
        }

        String Pk_Cod_Emp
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
