/*
 * Key contract with a read-write string Pk_Co_Var plus a byte-array Marca_Tiempo, also read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCampoTrabajadorBO
    {
        #region LLaves Primarias
        
        string Pk_Co_Var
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
