/*
 * Key contract with a read-write string Pk_Cod_Emp plus a byte-array Marca_Tiempo, also
 * read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKExpAcademicaXTrabajadorBO
    {
        #region LLaves Primarias

        string Pk_Cod_Emp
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
