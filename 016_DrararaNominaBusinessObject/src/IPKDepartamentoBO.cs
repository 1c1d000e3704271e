/*
 * Key contract with a read-write string Pk_Co_Depart plus a byte-array Marca_Tiempo, also
 * read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKDepartamentoBO
    {
        #region LLaves Primarias
        string Pk_Co_Depart 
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
